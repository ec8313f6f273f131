using Zalvotia.Ics.Stretch.Records.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Stretch.Records
{
    /// <summary>
    /// 张拉数据
    /// </summary>
    public interface IStretchDetailAppService :
        IReadOnlyAppService<
            StretchDetailDto,
            Guid,
            PagedAndSortedResultRequestDto
            >
    {

        /// <summary>
        /// 获取张拉记录的数据
        /// </summary>
        /// <param name="recordId"></param>
        /// <returns></returns>
        Task<List<StretchDetailDto>> GetAllListAsync(Guid recordId);
    }
}

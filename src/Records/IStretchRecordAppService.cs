/*
 * Declares the stretch-record service contract: lookup by id and paged, sorted listing come from
 * the ABP read-only base, and the added methods close, reset, count, report on and retransmit
 * records.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.Stretch.Records.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Stretch.Records
{
    /// <summary>
    /// StretchRecordDto is the result type, Guid the key, and the request DTO carries the paging
    /// and sorting input.
    /// </summary>
    public interface IStretchRecordAppService : IReadOnlyAppService<StretchRecordDto, Guid, StretchRecordPagedAndSortedResultRequestDto>
    {
        Task<StretchRecordDto> CloseAsync(Guid id, bool isClosed, Guid? closerId, string closerName, DateTime closeTime, string reason, string treatmentMethod, string result);
        Task<StretchRecordDto> ResetDataAsync(Guid id);
        Task<StretchRecordCountDto> GetCountAsync();
        Task<List<StretchRecordReportDto>> GetReportListAsync();
        Task<StretchRecordReportDto> GetCountReportAsync(DateTime startTime, DateTime endTime);
        Task RetransmissionAsync(Guid id);
    }
}

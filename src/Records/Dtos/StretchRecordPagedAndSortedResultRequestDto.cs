using System;
using Volo.Abp.Application.Dtos;


namespace Zalvotia.Ics.Stretch.Records.Dtos
{
    /// <summary>
    /// Paging input for records. IsQualified and IsClosed are plain ints, so an omitted filter
    /// arrives as 0.
    /// </summary>
    public class StretchRecordPagedAndSortedResultRequestDto: PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 是否合格
        /// </summary>
        public int IsQualified { get; set; }

        /// <summary>
        /// 是否关闭
        /// </summary>
        public int IsClosed { get; set; }

        /// <summary>
        /// 张拉开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 张拉结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 主机编号
        /// </summary>
        public string? DeviceNo { get; set; }


        /// <summary>
        /// 桥梁编号
        /// </summary>
        public string? BridgeNo { get; set; }
    


    }
}

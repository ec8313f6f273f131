using Zalvotia.Ics.Stretch.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Stretch.Records.Dtos
{
    /// <summary>
    /// Every filter is nullable, so a null field means "do not filter on this".
    /// </summary>
    [Serializable]
    public class StretchTemporaryDetailGetListInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 主机编号
        /// </summary>
        public string? DeviceNo { get; set; }

        /// <summary>
        /// 数据标记（设备主机生成的数据唯一标识）
        /// 
        /// 张拉记录
        /// </summary>
        public Guid? RecordId { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime? RecordTime { get; set; }

        /// <summary>
        /// 桥梁编号
        /// </summary>
        public string? BridgeNo { get; set; }

        /// <summary>
        /// 孔位
        /// </summary>
        public string? HoleLocation { get; set; }

        /// <summary>
        /// 孔道
        /// </summary>
        public string? Hole { get; set; }

        /// <summary>
        /// 是否合格
        /// </summary>
        public bool? IsQualified { get; set; }

        /// <summary>
        /// 张拉模式
        /// </summary>
        public StretchRecordMode? StretchMode { get; set; }

        /// <summary>
        /// 是否已提交数据
        /// </summary>
        public bool? IsSubmited { get; set; }


    }
}

using System;
using System.Collections.Generic;
using Zalvotia.Ics.Stretch.Enums;

namespace Zalvotia.Ics.Stretch.Records.Dtos
{
    /// <summary>
    /// 创建更新记录数据传输对象 (Create/Update Stretch Record DTO)。
    /// </summary>
    [Serializable]
    public class CreateUpdateStretchRecordDto
    {
        /// <summary>
        /// 设备编号。
        /// </summary>
        public string DeviceNo { get; set; }

        /// <summary>
        /// 施工承包单位。
        /// </summary>
        public string ContractingUnit { get; set; }

        /// <summary>
        /// 监理单位。
        /// </summary>
        public string SupervisionUnit { get; set; }

        /// <summary>
        /// 项目。
        /// </summary>
        public string Project { get; set; }

        /// <summary>
        /// 工程。
        /// </summary>
        public string Engineering { get; set; }

        /// <summary>
        /// 梁体编号。
        /// </summary>
        public string BridgeNo { get; set; }

        /// <summary>
        /// 张拉记录时间。
        /// </summary>
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// 钢绞线数量。
        /// </summary>
        public int SteelStrandCount { get; set; }

        /// <summary>
        /// 强度。
        /// </summary>
        public string Strength { get; set; }

        /// <summary>
        /// 回缩量。
        /// </summary>
        public int RetractionAmount { get; set; }

        /// <summary>
        /// 张拉模式。
        /// </summary>
        public StretchRecordMode StretchMode { get; set; }

        /// <summary>
        /// 张拉明细集合。
        /// </summary>
        public List<CreateUpdateStretchDetailDto> Details { get; set; }
    }
}

using Zalvotia.Ics.Stretch.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Stretch.Records.Dtos
{
    /// <summary>
    /// Summary of one tensioning record, including its alarm-closing state.
    /// </summary>
    [Serializable]
    public class StretchRecordDto : EntityDto<Guid>
    {
        /// <summary>
        /// PLC编号
        /// </summary>
        public string? DeviceNo { get; set; }

        /// <summary>
        /// 客户端名称
        /// </summary>
        public string? ClientName { get; set; }

        /// <summary>
        /// 服务器时间（记录保存入库的时间）
        /// </summary>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// 施工单位
        /// </summary>
        public string? ContractingUnit { get; set; }

        /// <summary>
        /// 监理单位
        /// </summary>
        public string? SupervisionUnit { get; set; }

        /// <summary>
        /// 工程项目
        /// </summary>
        public string? Project { get; set; }

        /// <summary>
        /// 工程部位
        /// </summary>
        public string? Engineering { get; set; }

        /// <summary>
        /// 桥梁编号
        /// </summary>
        public string? BridgeNo { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// 张拉钢绞线根数
        /// </summary>
        public int SteelStrandCount { get; set; }

        /// <summary>
        /// 强度标准值/钢绞线型号
        /// </summary>
        public string? Strength { get; set; }

        /// <summary>
        /// 回缩量
        /// </summary>
        public double RetractionAmount { get; set; }

        /// <summary>
        /// 是否合格
        /// </summary>
        public bool IsQualified { get; set; }

        /// <summary>
        /// 是否关闭
        /// </summary>
        public bool IsClosed { get; set; }

        /// <summary>
        /// 关闭人ID
        /// </summary>
        public Guid? CloserId { get; set; }

        /// <summary>
        /// 关闭人名称
        /// </summary>
        public string? CloserName { get; set; }

        /// <summary>
        /// 关闭时间
        /// </summary>
        public DateTime CloseTime { get; set; }

        /// <summary>
        /// 异常原因
        /// </summary>
        public string? Reason { get; set; }

        /// <summary>
        /// 处理方式
        /// </summary>
        public string? TreatmentMethod { get; set; }

        /// <summary>
        /// 处理结果
        /// </summary>
        public string? Result { get; set; }

        /// <summary>
        /// 张拉模式
        /// </summary>
        public StretchRecordMode StretchMode { get; set; }
    }
}

using Zalvotia.Ics.Stretch.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Stretch.Records.Dtos
{
    /// <summary>
    /// Stored temporary detail. Like the create input, it keeps the curves as text and adds the
    /// submit state.
    /// </summary>
    [Serializable]
    public class StretchTemporaryDetailDto : EntityDto<Guid>
    {
        /// <summary>
        /// 主机编号
        /// </summary>
        public string? DeviceNo { get; set; }

        /// <summary>
        /// 继承于 <see cref="StretchRecord"/>.Id
        /// </summary>
        public Guid RecordId { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// 桥梁编号
        /// </summary>
        public string? BridgeNo { get; set; }

        /// <summary>
        /// 张拉钢绞线根数
        /// </summary>
        public int SteelStrandCount { get; set; }

        /// <summary>
        /// 回缩量
        /// </summary>
        public double RetractionAmount { get; set; }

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
        public bool IsQualified { get; set; }

        /// <summary>
        /// 张拉模式 [自动张拉\手动张拉]
        /// </summary>
        public StretchRecordMode StretchMode { get; set; }

        /// <summary>
        /// 设计张拉力(KN)
        /// </summary>
        public double TensionControl { get; set; }

        /// <summary>
        /// 实际张拉力(KN)
        /// </summary>
        public double ActualLoad { get; set; }

        /// <summary>
        /// 理论张拉力(KN)
        /// </summary>
        public double TheoryLoad { get; set; }

        /// <summary>
        /// 实际伸长量(MM)
        /// </summary>
        public double ActualElongation { get; set; }

        /// <summary>
        /// 理论伸长量(MM)
        /// </summary>
        public double TheoryElongation { get; set; }

        /// <summary>
        /// 伸长量偏差值
        /// </summary>
        public double ElongationMargin { get; set; }

        /// <summary>
        /// A1-1-10力KN
        /// </summary>
        public double A110Load { get; set; }

        /// <summary>
        /// A1-1-10压力MPa
        /// </summary>
        public double A110Pressure { get; set; }

        /// <summary>
        /// A1-1-10伸长量MM
        /// </summary>
        public double A110Elongation { get; set; }

        /// <summary>
        /// A2-1-10力KN
        /// </summary>
        public double A210Load { get; set; }

        /// <summary>
        /// A2-1-10压力MPa
        /// </summary>
        public double A210Pressure { get; set; }

        /// <summary>
        /// A2-1-10伸长量MM
        /// </summary>
        public double A210Elongation { get; set; }

        /// <summary>
        /// A1-1-20力KN
        /// </summary>
        public double A120Load { get; set; }

        /// <summary>
        /// A1-1-20压力MPa
        /// </summary>
        public double A120Pressure { get; set; }

        /// <summary>
        /// A1-1-20伸长量MM
        /// </summary>
        public double A120Elongation { get; set; }

        /// <summary>
        /// A2-1-20力KN
        /// </summary>
        public double A220Load { get; set; }

        /// <summary>
        /// A2-1-20压力MPa
        /// </summary>
        public double A220Pressure { get; set; }

        /// <summary>
        /// A2-1-20伸长量MM
        /// </summary>
        public double A220Elongation { get; set; }

        /// <summary>
        /// A1-1-50(80)力KN
        /// </summary>
        public double A150Load { get; set; }

        /// <summary>
        /// A1-1-50(80)压力MPa
        /// </summary>
        public double A150Pressure { get; set; }

        /// <summary>
        /// A1-1-50(80)伸长量MM
        /// </summary>
        public double A150Elongation { get; set; }

        /// <summary>
        /// A2-1-50(80)力KN
        /// </summary>
        public double A250Load { get; set; }

        /// <summary>
        /// A2-1-50(80)压力MPa
        /// </summary>
        public double A250Pressure { get; set; }

        /// <summary>
        /// A2-1-50(80)伸长量MM
        /// </summary>
        public double A250Elongation { get; set; }

        /// <summary>
        /// A1-1-100力KN
        /// </summary>
        public double A1100Load { get; set; }

        /// <summary>
        /// A1-1-100压力MPa
        /// </summary>
        public double A1100Pressure { get; set; }

        /// <summary>
        /// A1-1-100伸长量MM
        /// </summary>
        public double A1100Elongation { get; set; }

        /// <summary>
        /// A2-1-100力KN
        /// </summary>
        public double A2100Load { get; set; }

        /// <summary>
        /// A2-1-100压力MPa
        /// </summary>
        public double A2100Pressure { get; set; }

        /// <summary>
        /// A2-1-100伸长量MM
        /// </summary>
        public double A2100Elongation { get; set; }

        /// <summary>
        /// A1-1-110力KN
        /// </summary>
        public double A1110Load { get; set; }

        /// <summary>
        /// A1-1-110压力MPa
        /// </summary>
        public double A1110Pressure { get; set; }

        /// <summary>
        /// A1-1-110伸长量MM
        /// </summary>
        public double A1110Elongation { get; set; }

        /// <summary>
        /// A2-1-110力KN
        /// </summary>
        public double A2110Load { get; set; }

        /// <summary>
        /// A2-1-110压力MPa
        /// </summary>
        public double A2110Pressure { get; set; }

        /// <summary>
        /// A2-1-110伸长量MM
        /// </summary>
        public double A2110Elongation { get; set; }

        /// <summary>
        /// A1实际伸长量MM
        /// </summary>
        public double A1ActualElongation { get; set; }

        /// <summary>
        /// A1回缩量MM
        /// </summary>
        public double A1RetractionAmount { get; set; }

        /// <summary>
        /// A2实际伸长量MM
        /// </summary>
        public double A2ActualElongation { get; set; }

        /// <summary>
        /// A2回缩量MM
        /// </summary>
        public double A2RetractionAmount { get; set; }

        /// <summary>
        /// 曲线数据
        /// [[0,0],[112.27,0.63],[452.49,1.98]]
        /// 
        /// x: 压力KN
        /// y: 伸长量MM
        /// </summary>

        public string? Data1 { get; set; }
        /// <summary>
        /// 千斤顶编号
        /// </summary>
        public string? JackNo1 { get; set; }
        /// <summary>
        /// 油压表编号
        /// </summary>
        public string? OilPressureGaugeNo1 { get; set; }
        /// <summary>
        /// 油压表校准日期
        /// </summary>
        public DateTime? CalibrationDate1 { get; set; }

        /// <summary>
        /// Second curve stays unparsed text here, as in the create input.
        /// </summary>
        public string? Data2 { get; set; }

        /// <summary>
        /// 千斤顶编号
        /// </summary>
        public string? JackNo2 { get; set; }
        /// <summary>
        /// 油压表编号
        /// </summary>
        public string? OilPressureGaugeNo2 { get; set; }
        /// <summary>
        /// 油压表校准日期
        /// </summary>
        public DateTime? CalibrationDate2 { get; set; }

        /// <summary>
        /// 已提交
        /// </summary>
        public bool IsSubmited { get; set; }

        /// <summary>
        /// 提交时间
        /// </summary>
        public DateTime? SubmitedTime { get; set; }
    }
}

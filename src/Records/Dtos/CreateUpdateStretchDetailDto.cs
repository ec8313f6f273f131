using System;
using Zalvotia.Ics.Stretch.Enums;

namespace Zalvotia.Ics.Stretch.Records.Dtos
{
    /// <summary>
    /// 创建更新明细数据传输对象 (Create/Update Stretch Detail DTO)。
    /// </summary>
    [Serializable]
    public class CreateUpdateStretchDetailDto
    {
        /// <summary>
        /// 设备编号。
        /// </summary>
        public string DeviceNo { get; set; }

        /// <summary>
        /// 记录时间。
        /// </summary>
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// 梁体编号。
        /// </summary>
        public string BridgeNo { get; set; }

        /// <summary>
        /// 张拉孔道位置。
        /// </summary>
        public string HoleLocation { get; set; }

        /// <summary>
        /// 1号千斤顶10%阶段的压力值（MPa）。
        /// </summary>
        public double A110Pressure { get; set; }

        /// <summary>
        /// 1号千斤顶20%阶段的压力值（MPa）。
        /// </summary>
        public double A120Pressure { get; set; }

        /// <summary>
        /// 1号千斤顶50%阶段的压力值（MPa）。
        /// </summary>
        public double A150Pressure { get; set; }

        /// <summary>
        /// 1号千斤顶100%阶段的压力值（MPa）。
        /// </summary>
        public double A1100Pressure { get; set; }

        /// <summary>
        /// 1号千斤顶10%阶段的伸长量（mm）。
        /// </summary>
        public double A110Elongation { get; set; }

        /// <summary>
        /// 1号千斤顶20%阶段的伸长量（mm）。
        /// </summary>
        public double A120Elongation { get; set; }

        /// <summary>
        /// 1号千斤顶50%阶段的伸长量（mm）。
        /// </summary>
        public double A150Elongation { get; set; }

        /// <summary>
        /// 1号千斤顶100%阶段的伸长量（mm）。
        /// </summary>
        public double A1100Elongation { get; set; }

        /// <summary>
        /// 2号千斤顶10%阶段的压力值（MPa）。
        /// </summary>
        public double A210Pressure { get; set; }

        /// <summary>
        /// 2号千斤顶20%阶段的压力值（MPa）。
        /// </summary>
        public double A220Pressure { get; set; }

        /// <summary>
        /// 2号千斤顶50%阶段的压力值（MPa）。
        /// </summary>
        public double A250Pressure { get; set; }

        /// <summary>
        /// 2号千斤顶100%阶段的压力值（MPa）。
        /// </summary>
        public double A2100Pressure { get; set; }

        /// <summary>
        /// 2号千斤顶10%阶段的伸长量（mm）。
        /// </summary>
        public double A210Elongation { get; set; }

        /// <summary>
        /// 2号千斤顶20%阶段的伸长量（mm）。
        /// </summary>
        public double A220Elongation { get; set; }

        /// <summary>
        /// 2号千斤顶50%阶段的伸长量（mm）。
        /// </summary>
        public double A250Elongation { get; set; }

        /// <summary>
        /// 2号千斤顶100%阶段的伸长量（mm）。
        /// </summary>
        public double A2100Elongation { get; set; }

        /// <summary>
        /// 张拉控制力。
        /// </summary>
        public double TensionControl { get; set; }

        /// <summary>
        /// 实际伸长量（mm）。
        /// </summary>
        public double ActualElongation { get; set; }

        /// <summary>
        /// 理论伸长量（mm）。
        /// </summary>
        public double TheoryElongation { get; set; }

        /// <summary>
        /// 伸长量偏差。
        /// </summary>
        public double ElongationMargin { get; set; }

        /// <summary>
        /// 孔道。
        /// </summary>
        public string Hole { get; set; }

        /// <summary>
        /// 1号千斤顶实际伸长量（mm）。
        /// </summary>
        public double A1ActualElongation { get; set; }

        /// <summary>
        /// 2号千斤顶实际伸长量（mm）。
        /// </summary>
        public double A2ActualElongation { get; set; }

        /// <summary>
        /// 1号千斤顶回缩量（mm）。
        /// </summary>
        public double A1RetractionAmount { get; set; }

        /// <summary>
        /// 2号千斤顶回缩量（mm）。
        /// </summary>
        public double A2RetractionAmount { get; set; }

        /// <summary>
        /// 张拉模式。
        /// </summary>
        public StretchRecordMode StretchMode { get; set; }
    }
}

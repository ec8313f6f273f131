using System;

namespace Zalvotia.Ics.Stretch.Records.Dtos
{
    /// <summary>
    /// One row of the daily report, keyed by Day.
    /// </summary>
    [Serializable]
    public class StretchRecordReportDto
    {
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Day { get; set; }

        /// <summary>
        /// 总数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 合格数量
        /// </summary>
        public int QualifiedCount { get; set; }

        /// <summary>
        /// 不合格数量
        /// </summary>
        public int UnQualifiedCount { get; set; }
    }
}

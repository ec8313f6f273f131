/*
 * Carries four record counts as plain integers, filled by whatever code builds it.
 */
using System;

namespace Zalvotia.Ics.Stretch.Records.Dtos
{
    [Serializable]
    public class StretchRecordCountDto
    {
        public int Today { get; set; }
        public int Month { get; set; }
        public int All { get; set; }
        public int Qualified { get; set; }
    }
}

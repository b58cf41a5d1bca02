/*
 * Describes a tag query with DateTime bounds and converts it to the UniformanceAPIRequest form
 * that is sent.
 */
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    public class UniformanceRequest
    {
        public string TagName { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public ReductionData ReductionData { get; set; }
        public bool RawData { get; set; } = true;
        public long? SampleInterval { get; set; }

        /// <summary>
        /// ToFileTime turns each bound into the Windows file-time count of 100-nanosecond intervals
        /// in UTC, treating Unspecified and Local kinds as server local time. The same wall-clock
        /// bounds therefore give different numbers on servers in different time zones.
        /// </summary>
        public UniformanceAPIRequest ToUniformanceAPIRequest()
        {
            return new UniformanceAPIRequest()
            {
                TagName = this.TagName,
                StartTime = this.StartTime.ToFileTime(),
                EndTime = EndTime.ToFileTime(),
                ReductionData = ReductionData.ToString(),
                RawData = this.RawData,
                SampleInterval = this.SampleInterval,
            };
        }
    }
}

/*
 * Wire form of a tag query as built by UniformanceRequest: long time values, the reduction as
 * text, and two fixed read-only format codes.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    public class UniformanceAPIRequest
    {
        public string TagName { get; set; }
        public long StartTime { get; set; }
        public long EndTime { get; set; }
        public string ReductionData { get; set; }
        public string TimeFormat { get; } = "-1";
        public string OutputTimeFormat { get; } = "2";
        public bool RawData { get; set; } = true;
        public long? SampleInterval { get; set; }
    }
}

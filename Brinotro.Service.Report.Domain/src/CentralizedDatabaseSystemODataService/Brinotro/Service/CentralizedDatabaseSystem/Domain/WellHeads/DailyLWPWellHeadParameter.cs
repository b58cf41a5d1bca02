/*
 * Holds one day's readings for an LWP well head as the OData client reads and sends them, with the
 * Key attribute marking Id as its identity. Property names and types must match the service's
 * payload, because the client maps each field by name when it materializes a response.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.DailyLWPWellHeadParameter; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellHeads/DailyLWPWellHeadParameter.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyLWPWellHeadParameter : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Used as the key, so the context builds this entity's URL from it and tracks instances by
        /// it.
        /// </summary>
        public long Id { get; set; }
        public string Extras { get; set; }
        public string LWPWellHeadName { get; set; }
        /// <summary>
        /// Not nullable, unlike the decimal readings below, which stay null when the service gives
        /// no value.
        /// </summary>
        public global::System.DateTimeOffset Date { get; set; }
        public string Status { get; set; }
        public string Remark { get; set; }
        public decimal? THP { get; set; }
        public decimal? THT { get; set; }
        public decimal? ChokePercentage { get; set; }
        public string ChokeMode { get; set; }
        public decimal? PCP { get; set; }
        /// <summary>
        /// ICP and UpTime are strings, not decimals, so they hold text and must be parsed before
        /// any arithmetic.
        /// </summary>
        public string ICP { get; set; }
        public decimal? SCP { get; set; }
        public decimal? CCP { get; set; }
        public string UpTime { get; set; }
        public decimal? CI { get; set; }
        public decimal? TCP { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads.LWPWellHead LWPWellHead { get; set; }
        /// <summary>
        /// Starts as an empty collection so callers can enumerate it without a null check. It only
        /// holds results when the query expands it or it is loaded afterwards.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult> UniformanceResults { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult>();
    }
}

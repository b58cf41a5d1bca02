/*
 * Carries one day's wellhead and separation readings for the OData client, keyed by Id. The record
 * links to a CombinedDailyReport and owns a list of UniformanceResult entries. Each entry pairs a
 * property name with a value, a validation status and a query time.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.DailyWellHeadAndSeparationSystem; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellHeadAndSeparationSystems/DailyWellHeadAndSeparationSystem.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyWellHeadAndSeparationSystem : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Key("Id") makes this the key the client uses to address and track the record.
        /// </summary>
        public long Id { get; set; }
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public decimal? StationRecyclePV2015 { get; set; }
        /// <summary>
        /// The control setting is kept as text next to its decimal reading, so the two are set and
        /// compared separately.
        /// </summary>
        public string StationRecyclePV2015Control { get; set; }
        public decimal? ProductionSeparatorV2010PV { get; set; }
        public decimal? TestSeparatorV2000PV { get; set; }
        public string SayBoltColour { get; set; }
        public string SandFilterS0400Status { get; set; }
        public decimal? S0400 { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        /// <summary>
        /// The list starts empty, so code can enumerate it or add to it without a null check. If a
        /// query does not expand it, it stays empty rather than null, so an empty list does not
        /// prove the service holds no results.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult> UniformanceResults { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult>();
    }
}

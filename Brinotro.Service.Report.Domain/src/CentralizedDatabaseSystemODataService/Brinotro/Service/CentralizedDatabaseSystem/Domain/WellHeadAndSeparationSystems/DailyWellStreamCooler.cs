/*
 * Carries one day's temperature reading for a named well stream cooler as an OData client entity
 * keyed by Id. It links to the WellStreamCooler it describes and to a CombinedDailyReport, and it
 * holds a list of UniformanceResult entries.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.DailyWellStreamCooler; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellHeadAndSeparationSystems/DailyWellStreamCooler.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyWellStreamCooler : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        /// <summary>
        /// This is a plain string kept beside the WellStreamCooler navigation. Nothing here keeps
        /// the two in step.
        /// </summary>
        public string WellStreamCoolerName { get; set; }
        /// <summary>
        /// By default the client matches properties to payload names by their exact name, so
        /// renaming this property breaks that match.
        /// </summary>
        public decimal? WellStreamCoolerTemparature { get; set; }
        /// <summary>
        /// The WellStreamCooler navigation stays null unless the query expands it or it is assigned
        /// before saving.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems.WellStreamCooler WellStreamCooler { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        /// <summary>
        /// The list is created empty, so it is never null after construction. Unless a query
        /// expands it, it remains empty.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult> UniformanceResults { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult>();
    }
}

/*
 * Holds one well's monthly reservoir production figures as an OData client entity. It derives from
 * MonthlyBase instead of BaseEntityType and declares no Key attribute of its own. Each row links
 * to a Well and a ProductionZone, and appears in the MonthlyReservoirs collection on both of those
 * types. It also links to a PEReport.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoir; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Reservoir/MonthlyReservoir.cs).
    /// </summary>
    public partial class MonthlyReservoir : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData.MonthlyBase
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        /// <summary>
        /// WellName and ProductionZoneName are name copies, separate from the Well and
        /// ProductionZone navigations; this class does not keep them consistent.
        /// </summary>
        public string WellName { get; set; }
        public string ProductionZoneName { get; set; }
        public decimal? SplitRatioGasPercentage { get; set; }
        public decimal? SplitRatioCondensatePercentage { get; set; }
        public decimal? MonthlyProductionGas { get; set; }
        public decimal? MonthlyProductionCondensate { get; set; }
        public decimal? MonthlyProductionWater { get; set; }
        /// <summary>
        /// Received as a stored value; this class does not compute CGR, WGR or water cut from the
        /// volume fields above.
        /// </summary>
        public decimal? MonthlyProductionCGR { get; set; }
        public decimal? MonthlyProductionWGR { get; set; }
        public decimal? MonthlyProductionWaterCut { get; set; }
        public decimal? CumulativeProductionGas { get; set; }
        public decimal? CumulativeProductionCondensate { get; set; }
        public decimal? CumulativeProductionWater { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.ProductionZone ProductionZone { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.Well Well { get; set; }
        public long xmin { get; set; }
        /// <summary>
        /// Non-nullable, so it holds default(DateTimeOffset) when never set.
        /// </summary>
        public global::System.DateTimeOffset Month { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport PEReport { get; set; }
    }
}

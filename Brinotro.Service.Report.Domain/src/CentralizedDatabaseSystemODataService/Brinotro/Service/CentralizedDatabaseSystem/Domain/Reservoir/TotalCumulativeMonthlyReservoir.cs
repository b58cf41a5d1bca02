/*
 * Holds a well's total cumulative monthly reservoir figures as an OData client entity derived from
 * MonthlyBase, with no Key attribute declared here. Its fields mirror MonthlyReservoir's with a
 * Total prefix. It links only to a Well, where it appears in
 * Well.TotalCumulativeMonthlyReservoirs, and to a PEReport, not to a ProductionZone.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.TotalCumulativeMonthlyReservoir; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Reservoir/TotalCumulativeMonthlyReservoir.cs).
    /// </summary>
    public partial class TotalCumulativeMonthlyReservoir : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData.MonthlyBase
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public string WellName { get; set; }
        /// <summary>
        /// Kept as a string only; the type has no ProductionZone navigation to match it against.
        /// </summary>
        public string ProductionZoneName { get; set; }
        /// <summary>
        /// Every Total value is stored as received; nothing in this class sums MonthlyReservoir
        /// rows into them.
        /// </summary>
        public decimal? TotalSplitRatioGasPercentage { get; set; }
        public decimal? TotalSplitRatioCondensatePercentage { get; set; }
        public decimal? TotalMonthlyProductionGas { get; set; }
        public decimal? TotalMonthlyProductionCondensate { get; set; }
        public decimal? TotalMonthlyProductionWater { get; set; }
        public decimal? TotalMonthlyProductionCGR { get; set; }
        public decimal? TotalMonthlyProductionWGR { get; set; }
        public decimal? TotalMonthlyProductionWaterCut { get; set; }
        public decimal? TotalCumulativeProductionGas { get; set; }
        public decimal? TotalCumulativeProductionCondensate { get; set; }
        public decimal? TotalCumulativeProductionWater { get; set; }
        /// <summary>
        /// Setting this does not add the row to the well's TotalCumulativeMonthlyReservoirs
        /// collection.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.Well Well { get; set; }
        public long xmin { get; set; }
        public global::System.DateTimeOffset Month { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport PEReport { get; set; }
    }
}

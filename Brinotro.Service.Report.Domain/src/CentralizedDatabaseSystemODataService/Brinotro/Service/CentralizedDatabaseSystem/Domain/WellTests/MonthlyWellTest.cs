/*
 * Holds one monthly well test for a single well as an OData client entity built on MonthlyBase.
 * Like MonthlyWellProduction, it has its own Month and PEReport members. It records the test
 * start, the production zones, the choke settings, pressures and temperatures, and the resulting
 * flow rates. Its Well and PEReport navigation references stay null unless the query expands them.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests.MonthlyWellTest; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellTests/MonthlyWellTest.cs).
    /// </summary>
    public partial class MonthlyWellTest : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData.MonthlyBase
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public string WellName { get; set; }
        public global::System.DateTimeOffset TestStartDate { get; set; }
        /// <summary>
        /// Each ProductionZone flag is a non-nullable bool and is independent of the others, so
        /// several can be true at once. A zone absent from the payload reads as false rather than
        /// unknown.
        /// </summary>
        public bool ProductionZone_B { get; set; }
        public bool ProductionZone_CD { get; set; }
        public bool ProductionZone_EL { get; set; }
        public bool ProductionZone_P1 { get; set; }
        public bool ProductionZone_P1a { get; set; }
        public bool ProductionZone_P1aU1 { get; set; }
        public bool ProductionZone_F { get; set; }
        public bool ProductionZone_G { get; set; }
        public bool ProductionZone_P2c { get; set; }
        public bool ProductionZone_Z1 { get; set; }
        public bool ProductionZone_Z2 { get; set; }
        public bool ProductionZone_Z3 { get; set; }
        public bool ProductionZone_Z4 { get; set; }
        /// <summary>
        /// All values from TestDuration through FlowRateWC are decimal?. The flow-rate ratios are
        /// stored as sent rather than derived on the client from FlowRateGas, FlowRateCondensate
        /// and FlowRateWater.
        /// </summary>
        public decimal? TestDuration { get; set; }
        public decimal? ChokeSizeStrokePercentage { get; set; }
        public decimal? ChokeSizeTrim { get; set; }
        public decimal? ChokeSizeChoke { get; set; }
        public decimal? WellHeadPres { get; set; }
        public decimal? WellHeadTemp { get; set; }
        public decimal? DownChokePres { get; set; }
        public decimal? DownChokeTemp { get; set; }
        public decimal? TestSeparatorPres { get; set; }
        public decimal? TestSeparatorTemp { get; set; }
        public decimal? OrificeSize { get; set; }
        public decimal? FlowRateGas { get; set; }
        public decimal? FlowRateCondensate { get; set; }
        public decimal? FlowRateWater { get; set; }
        public decimal? FlowRateCGR { get; set; }
        public decimal? FlowRateWGR { get; set; }
        public decimal? FlowRateWC { get; set; }
        public string Category { get; set; }
        public string Remark { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.Well Well { get; set; }
        public long xmin { get; set; }
        public global::System.DateTimeOffset Month { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport PEReport { get; set; }
    }
}

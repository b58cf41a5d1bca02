/*
 * Represents one day's FPSO production entry as an OData client entity keyed by Id: gas export
 * with plan and performance status, crude oil, API readings, estimated crude inflows, condensate
 * diversion, water, flaring and fuel gas. Most numeric figures have a matching string remark
 * beside them, and CombinedDailyReport links the entry to a combined report.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailyFPSOHelangProduction; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyProductions/DailyFPSOHelangProduction.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyFPSOHelangProduction : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        /// <summary>
        /// Extras is an opaque string that nothing here parses.
        /// </summary>
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public decimal? FPSOCumulativeGasExport { get; set; }
        public decimal? FPSOGasExportGODCPlan { get; set; }
        /// <summary>
        /// Nullable enum: null means no status and is distinct from every defined member.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Statuses.PerformanceStatus? FPSOCumulativeGasExportPerformanceStatus { get; set; }
        public string FPSOCumulativeGasExportRemark { get; set; }
        public decimal? FPSOCumulativeCrudeOil { get; set; }
        public string FPSOCumulativeCrudeOilRemark { get; set; }
        public decimal? FPSOCrudeAPIReadingInletSep { get; set; }
        /// <summary>
        /// The tank identifier is text and sits beside the decimal reading in
        /// FPSOCrudeAPIReadingReceivingTank.
        /// </summary>
        public string FPSOCrudeAPIReadingReceivingTankCOTNumber { get; set; }
        public decimal? FPSOCrudeAPIReadingReceivingTank { get; set; }
        public decimal? EstimatedHIPCrudeToFPSO { get; set; }
        public string EstimatedHIPCrudeToFPSORemark { get; set; }
        public decimal? EstimatedLWPCrudeToFPSO { get; set; }
        public string EstimatedLWPCrudeToFPSORemark { get; set; }
        public decimal? HIPCondyDivertToFPSO { get; set; }
        public string HIPCondyDivertToFPSORemark { get; set; }
        public decimal? FPSOCumulativeWaterProduction { get; set; }
        public string FPSOCumulativeWaterProductionRemark { get; set; }
        public decimal? FPSOFlaring { get; set; }
        public string FPSOFlaringRemark { get; set; }
        public decimal? FPSOFuelGasConsumption { get; set; }
        public string FPSOFuelGasConsumptionRemark { get; set; }
        public long xmin { get; set; }
        /// <summary>
        /// Navigation reference that the OData client fills only when the query expands it or it is
        /// loaded explicitly; otherwise it stays null.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
    }
}

/*
 * Represents one day's HIP production entry as an OData client entity keyed by Id: gas export with
 * plan and performance status, condensate export, water, fuel gas, HP and LP venting, water
 * content in gas, condensate water cut and oil-in-water readings, most with a string remark. It
 * also links to its CombinedDailyReport and holds UniformanceResult items, and the class derives
 * nothing from either.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailyHIPProduction; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyProductions/DailyHIPProduction.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyHIPProduction : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public decimal? HIPCumulativeGasExport { get; set; }
        /// <summary>
        /// The plan figure has no remark of its own, and this class neither compares it with the
        /// cumulative export nor sets the performance status.
        /// </summary>
        public decimal? HIPGasExportGODCPlan { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Statuses.PerformanceStatus? HIPCumulativeGasExportPerformanceStatus { get; set; }
        public string HIPCumulativeGasExportRemark { get; set; }
        public decimal? HIPCumulativeCondensateExport { get; set; }
        public string HIPCumulativeCondensateExportRemark { get; set; }
        public decimal? HIPCumulativeWaterProduction { get; set; }
        public string HIPCumulativeWaterProductionRemark { get; set; }
        public decimal? FuelGas { get; set; }
        public string FuelGasRemark { get; set; }
        public decimal? HPVent { get; set; }
        public string HPVentRemark { get; set; }
        public decimal? LPVent { get; set; }
        public string LPVentRemark { get; set; }
        public decimal? WaterContentInGas { get; set; }
        public string WaterContentInGasRemark { get; set; }
        /// <summary>
        /// Water cut is stored twice, as a percentage and as PPM, under one shared remark; neither
        /// value is converted from the other here.
        /// </summary>
        public decimal? CondensateWaterCutMeterPercentage { get; set; }
        public decimal? CondensateWaterCutMeterPPM { get; set; }
        public string CondensateWaterCutMeterRemark { get; set; }
        public decimal? OilInWaterReading { get; set; }
        public string OilInWaterReadingRemark { get; set; }
        public long xmin { get; set; }
        /// <summary>
        /// Filled only when expanded or loaded explicitly; otherwise null.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        /// <summary>
        /// Starts empty, so an empty collection can mean either that no results exist or that it
        /// was not expanded.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult> UniformanceResults { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult>();
    }
}

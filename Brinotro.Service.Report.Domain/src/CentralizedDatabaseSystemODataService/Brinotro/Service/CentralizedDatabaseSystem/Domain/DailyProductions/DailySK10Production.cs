namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions.DailySK10Production; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyProductions/DailySK10Production.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailySK10Production : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public decimal? SK10CumulativeGasExport { get; set; }
        public decimal? SK10GasExportGODCPlan { get; set; }
        public string SK10GasExportGODCPlanRemark { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Statuses.PerformanceStatus? SK10CumulativeGasExportPerformanceStatus { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
    }
}

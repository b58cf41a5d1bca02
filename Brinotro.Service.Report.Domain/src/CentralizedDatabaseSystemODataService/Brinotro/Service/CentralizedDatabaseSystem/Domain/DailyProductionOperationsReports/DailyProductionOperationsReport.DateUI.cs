namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports
{
    /// <summary>
    /// Client-side report date the caller sends (dateUI in the Report OpenAPI), as on
    /// CombinedDailyReport; DailyProductionOperationReportsService names its folders and file by it.
    /// </summary>
    public partial class DailyProductionOperationsReport
    {
        [global::Microsoft.OData.Client.IgnoreClientPropertyAttribute()]
        public global::System.DateTime DateUI { get; set; }
    }
}

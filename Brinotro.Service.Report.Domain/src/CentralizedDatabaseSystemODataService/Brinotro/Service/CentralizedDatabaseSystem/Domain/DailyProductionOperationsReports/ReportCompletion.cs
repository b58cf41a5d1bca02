namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports.ReportCompletion; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyProductionOperationsReports/ReportCompletion.cs).
    /// </summary>
    public partial class ReportCompletion : global::Microsoft.OData.Client.BaseEntityType
    {
        public global::System.Guid ReportReferenceId { get; set; }
        public string CompletedBy { get; set; }
        public global::System.DateTimeOffset CompletedDateTime { get; set; }
        public string FileName { get; set; }
        public int Revision { get; set; }
    }
}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports.DailyProductionOperationsReportRecipient; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyProductionOperationsReports/DailyProductionOperationsReportRecipient.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyProductionOperationsReportRecipient : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public global::System.Collections.ObjectModel.Collection<string> RecipientEmails { get; set; } = new global::System.Collections.ObjectModel.Collection<string>();
        public long xmin { get; set; }
    }
}

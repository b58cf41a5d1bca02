namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports
{
    /// <summary>
    /// Client view of the CDS service's CombinedDailyReport, with the properties the Action Centre
    /// reads from the report-updated message; the names must match the server's property names.
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public class CombinedDailyReport : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.Approval> Approvals { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.Approval LastApproval { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public int Revision { get; set; }
        public global::System.DateTimeOffset LastUpdatedDateTime { get; set; }
    }
}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals
{
    public class Approval
    {
        public string ApprovedBy { get; set; }
        public global::System.DateTimeOffset ApprovedDateTime { get; set; }
        public bool IsRejected { get; set; }
    }
}

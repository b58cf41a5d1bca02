namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.HIPMeteringReportApproval; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Approvals/HIPMeteringReportApproval.cs).
    /// </summary>
    public partial class HIPMeteringReportApproval : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.Approval
    {
        public global::System.Guid MonthlyHIPMeteringReportReferenceId { get; set; }
    }
}

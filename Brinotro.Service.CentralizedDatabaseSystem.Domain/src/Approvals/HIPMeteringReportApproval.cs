namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals;

/// <summary>
/// Approval of a daily HIP fiscal metering report; also keeps the id of the monthly Helang/Layang
/// metering report generated on approval (DailyHIPFiscalMeteringReportHandler).
/// </summary>
public class HIPMeteringReportApproval : Approval
{
    public Guid MonthlyHIPMeteringReportReferenceId { get; set; }
}

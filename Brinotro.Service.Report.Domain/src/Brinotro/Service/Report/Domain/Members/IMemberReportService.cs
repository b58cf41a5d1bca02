/*
 * Declares one call that generates a member report from a request and returns a Guid.
 */
namespace Brinotro.Service.Report.Domain.Members
{
    public interface IMemberReportService
    {
        Task<Guid> GenerateAsync(MemberReportRequest memberReportRequest);
    }
}

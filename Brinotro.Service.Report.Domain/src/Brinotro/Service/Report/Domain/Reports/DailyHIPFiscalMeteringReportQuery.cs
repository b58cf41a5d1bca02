/*
 * Extends the shared report query with a single numeric Id.
 */
namespace Brinotro.Service.Report.Domain.Reports;

public class DailyHIPFiscalMeteringReportQuery : ReportQuery
{
    public long Id { get; set; }
}

/*
 * Extends the shared report query with a start and an end date.
 */
namespace Brinotro.Service.Report.Domain.Reports;

public class AcceptedWellTestReportQuery : ReportQuery
{
    public DateTime StartDate {get; set;}

    public DateTime EndDate {get; set;}
}

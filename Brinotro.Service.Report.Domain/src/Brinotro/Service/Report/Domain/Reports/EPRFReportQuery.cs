/*
 * Extends the shared report query with an array of department codes.
 */
namespace Brinotro.Service.Report.Domain.Reports;

public class EPRFReportQuery : ReportQuery
{
    public string[] DepartmentCodes { get; set; }
}

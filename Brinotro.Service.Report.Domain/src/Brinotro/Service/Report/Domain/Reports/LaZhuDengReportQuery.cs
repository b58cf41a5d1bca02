/*
 * Declares no members of its own, so it carries only the inherited Where, Where2 and OrderBy
 * strings.
 */
namespace Brinotro.Service.Report.Domain.Reports;

public class LaZhuDengReportQuery : ReportQuery
{

}

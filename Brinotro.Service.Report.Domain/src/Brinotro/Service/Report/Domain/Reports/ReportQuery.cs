/*
 * Base query whose three free-form strings are inherited by every report query type here.
 */
namespace Brinotro.Service.Report.Domain.Reports;

public class ReportQuery
{
    public string Where { get; set; }
    public string Where2 { get; set; }
    public string OrderBy { get; set; }
}

/*
 * Extends the shared report query with a well name and a date range.
 */
namespace Brinotro.Service.Report.Domain.Reports;

public class ExportToDatabaseQuery : ReportQuery
{
    public string WellName { get; set; }
    public DateTime StartDate {get; set;}
    public DateTime EndDate {get; set;}
}

/*
 * One vendor's daily report as raw strings, with the date still unparsed text in day.month.year
 * form.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.VendorReport;

public class VendorReport
{
    public string FilePath { get; set; }
    public string Date { get; set; }
    public string VendorName { get; set; }
    public string TodaySummary { get; set; }
    public string TomorrowPlan { get; set; }
}

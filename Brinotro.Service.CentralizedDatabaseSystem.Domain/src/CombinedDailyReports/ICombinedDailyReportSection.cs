/*
 * Contract for a dated section that belongs to one combined daily report.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;

public interface ICombinedDailyReportSection
{
    DateTimeOffset Date { get; set; }
    CombinedDailyReport CombinedDailyReport { get; }
}

/*
 * Describes a report section that has a date, a month and its owning PEReport.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports
{
    public interface IPEReportSection
    {
        DateTimeOffset Date { get; set; }

        DateTimeOffset Month { get; set; }

        PEReport PEReport { get; set; }
    }
}

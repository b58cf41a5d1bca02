/*
 * Wraps a single free-text note string for a report section.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports
{
    public class SectionNote
    {
        public string Note { get; set; }
    }
}

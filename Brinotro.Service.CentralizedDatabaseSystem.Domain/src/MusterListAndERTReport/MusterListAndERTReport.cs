/*
 * Carries one extracted muster list and ERT report as nullable strings: a date, the source file
 * path and headcounts. ProcessExtractedDataService parses them later.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.MusterListAndERTReport
{
    public class MusterListAndERTReport
    {
        public string? Date { get; set; }
        public string? FilePath { get; set; }
        public string? FensaNor { get; set; }
        public string? CateringBCSB { get; set; }
        public string? ContractorsAndVendors { get; set; }
        public string? LQPersonnelNumber { get; set; }
        public string? ALQNumber { get; set; }
        public string? TotalHIPPOB { get; set; }
    }
}

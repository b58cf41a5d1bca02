/*
 * The extracted report: source file path, report date string, and its well test entries.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.RawWellTestReport;

public class RawWellTestReport
{
    public string FilePath { get; set; }

    public string Date { get; set; }
    
    public ICollection<RawWellTestData> RawWellTests { get; set; } 
        = new List<RawWellTestData>();
}

/*
 * One well's extracted test entry: dates and times as raw strings, an extraction confidence, and
 * its per-period result rows.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.RawWellTestReport;

public class RawWellTestData
{
    public string WellName { get; set; }

    public string TestStartDate { get; set; }

    public string TestStartTime { get; set; }

    public string TestEndDate { get; set; }

    public string TestEndTime { get; set; }

    public double? Confidence { get; set; }
    
    public ICollection<RawWellTestDataResult> RawWellTestResults { get; set; } 
        = new List<RawWellTestDataResult>();
}

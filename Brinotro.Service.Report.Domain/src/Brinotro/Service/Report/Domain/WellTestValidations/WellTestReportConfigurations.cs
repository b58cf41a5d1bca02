/*
 * Settings holding two folder path strings, which stay null when not configured.
 */
namespace Brinotro.Service.Report.Domain.WellTestValidations;

public class WellTestReportConfigurations
{
    public string WellTestDatabaseFolder { get; set; }
    public string WellTestSummaryFolder { get; set; }
}

/*
 * Settings object holding one path string for each of seven report kinds. No defaults are set, so
 * any path that is not supplied stays null.
 */
namespace Brinotro.Service.Report.Domain.Reports;

public class ReportConfigurations
{
    public string CombinedDailyReportPath { get; set; }
    public string DailyProductionOperationReportPath { get; set; }
    public string DailyHIPFiscalMeteringReportPath { get; set; }
    public string DailyHIPMeteringReportPath { get; set; }
    public string ManagementOfChangeReportPath { get; set; }
    public string OperationInstructionReportPath { get; set; }
    public string MonthlyHelangLayangMeteringReportPath { get; set; }
}

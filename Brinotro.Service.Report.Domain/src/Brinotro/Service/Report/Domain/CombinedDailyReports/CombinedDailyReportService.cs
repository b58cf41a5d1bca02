/*
 * Prepares a combined daily report and hands it to the Excel report service, returning the
 * generated report id. Before generation, the compressor data is copied into a second property,
 * and two empty lists are padded with one default item each. When no file name is passed and a
 * destination path is configured, a dated folder is created and the file name is built inside it.
 */
using Brinotro.Service.Report.Domain.Excels;
using Brinotro.Service.Report.Domain.Reports;
using Microsoft.Extensions.Options;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Brinotro.Service.Report.Domain.CombinedDailyReports
{
    public class CombinedDailyReportService : ICombinedDailyReportService
    {
        private readonly ReportConfigurations reportConfigurations;
        private readonly IExcelReportService excelReportService;

        public CombinedDailyReportService(
            IOptions<ReportConfigurations> reportConfigurations,
            IExcelReportService excelReportService)
        {
            this.reportConfigurations = reportConfigurations.Value;
            this.excelReportService = excelReportService;
        }

        public async Task<Guid> GenerateAsync(CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport combinedDailyReport, string templateFile = "CombinedDailyReportTemplate.xlsx", string fileName = null)
        {
            // Sets the second compressor property to the first, so both hold the same data when
            // the report is built.
            combinedDailyReport.DailyKawasakiExportCompressors2 = combinedDailyReport.DailyKawasakiExportCompressors;

            // An empty list gets one default entry, so the list passed on holds at least one item.
            // Lists that already have items are left as they are.
            if (combinedDailyReport.DailyLongTermOverridesInhibitsOnAlarmTrips.Count == 0)
            {
                combinedDailyReport.DailyLongTermOverridesInhibitsOnAlarmTrips.Add(new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLongTermOverridesInhibitsOnAlarmTrip());
            }

            if (combinedDailyReport.DailyOperatingChanges.Count == 0)
            {
                combinedDailyReport.DailyOperatingChanges.Add(new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyOperatingChange());
            }

            var destinationPath = reportConfigurations.CombinedDailyReportPath;
            // Only a null file name triggers path building. If the configured path is null or
            // empty, fileName stays null. For day 05, month 03 and Revision 2, the file is named
            // "COMBINED DAILY REPORT 0503yy Rev 2.xlsx". The MMM part of the folder name follows
            // the current culture.
            if (fileName == null && !string.IsNullOrEmpty(destinationPath))
            {
                destinationPath = Path.Combine(destinationPath, $"CDR YEAR {combinedDailyReport.DateUI.Year}");
                destinationPath = Path.Combine(destinationPath, $"{combinedDailyReport.DateUI:MM MMM yyyy}".ToUpper());

                // CreateDirectory also succeeds when the folder already exists.
                Directory.CreateDirectory(destinationPath);
                // Revision 0 adds no suffix to the file name.
                var revisionLabel = combinedDailyReport.Revision != 0
                    ? $" Rev {combinedDailyReport.Revision}"
                    : string.Empty;
                fileName = Path.Combine(destinationPath, $"COMBINED DAILY REPORT {combinedDailyReport.DateUI:ddMMyy}{revisionLabel}.xlsx");
            }

            // Only the report id from the returned pair is used.
            var (reportId, _) = await excelReportService.GenerateReportAsync(combinedDailyReport, templateFile,
                null, true, fileName, ExportFileFormat.Excel, true, true, false, null);

            return reportId;
        }
    }
}

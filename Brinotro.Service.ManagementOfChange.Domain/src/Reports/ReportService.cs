/*
 * Chooses the report template for each record type and forwards the record to the report API
 * client, returning the Guid of the generated report unchanged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;
using Brinotro.Service.ManagementOfChange.Domain.ReportAPI;

namespace Brinotro.Service.ManagementOfChange.Domain.Reports
{
    /// <summary>
    /// Passes the record to the report API client with the template of its report.
    /// </summary>
    public class ReportService : IReportService
    {
        private readonly IReportAPIClient reportAPIClient;

        /// <summary>
        /// These names travel in the query string of the report request; renaming one changes which
        /// template the Report service is asked to use.
        /// </summary>
        private const string ManagementOfChangeTemplate = "MOCTemplate.xlsx";
        private const string OperationInstructionTemplate = "OITemplate.xlsx";

        public ReportService(IReportAPIClient reportAPIClient)
        {
            this.reportAPIClient = reportAPIClient;
        }

        public Task<Guid> GenerateManagementOfChangeReportAsync(ManagementOfChangeRecord record, CancellationToken cancellationToken = default)
        {
            return reportAPIClient.GenerateManagementOfChangeReportAsync(ManagementOfChangeTemplate, record, cancellationToken);
        }

        /// <summary>
        /// Called from OperationInstructionHandler once an instruction is approved.
        /// </summary>
        public Task<Guid> GenerateOperationInstructionReportAsync(OperationInstructionRecord record, CancellationToken cancellationToken = default)
        {
            return reportAPIClient.GenerateOperationInstructionReportAsync(OperationInstructionTemplate, record, cancellationToken);
        }
    }
}

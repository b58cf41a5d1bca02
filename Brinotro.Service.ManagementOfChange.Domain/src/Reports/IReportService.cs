using System;
using System.Threading;
using System.Threading.Tasks;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;

namespace Brinotro.Service.ManagementOfChange.Domain.Reports
{
    /// <summary>
    /// Has the Report service generate the report of a record; each call returns the reference of
    /// the generated report.
    /// </summary>
    public interface IReportService
    {
        Task<Guid> GenerateManagementOfChangeReportAsync(ManagementOfChangeRecord record, CancellationToken cancellationToken = default);
        Task<Guid> GenerateOperationInstructionReportAsync(OperationInstructionRecord record, CancellationToken cancellationToken = default);
    }
}

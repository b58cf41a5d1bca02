/*
 * Declares two report calls, one for a management-of-change record and one for an operation
 * instruction record. Each has its own default template (MOCTemplate.xlsx and OITemplate.xlsx),
 * takes an optional file name and returns a Guid.
 */
using ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;

namespace Brinotro.Service.Report.Domain.ManagementOfChanges
{
    public interface IManagementOfChangeService
    {
        Task<Guid> GenerateMOCReportAsync(ManagementOfChangeRecord data, string templateFile = "MOCTemplate.xlsx", string fileName = null);
        Task<Guid> GenerateOIReportAsync(OperationInstructionRecord data, string templateFile = "OITemplate.xlsx", string fileName = null);
    }
}

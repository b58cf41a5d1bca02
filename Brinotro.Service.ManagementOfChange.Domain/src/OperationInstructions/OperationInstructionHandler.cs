/*
 * Hooks for operation instruction records. On create, the handler stamps the current UTC time and
 * the caller's unique name, replacing any values sent in. On update of an approved record that has
 * no report reference, it asks the report service for a report, stores the returned Guid in Extra
 * and saves the record. It then runs the base update hook.
 */
using System;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.Identities;
using Brinotro.Service.ManagementOfChange.Domain.Reports;
using Brinotro.Service.ManagementOfChange.Domain.UnitOfWorks;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.ManagementOfChange.Domain.OperationInstructions
{
    /// <summary>
    /// Stamps creation time and author, and once an instruction is approved has its report generated
    /// by the Report service and keeps the returned reference in Extra.
    /// </summary>
    public class OperationInstructionHandler : HandlerBase<OperationInstructionRecord>
    {
        private readonly IUserIdentity userIdentity;
        private readonly IUnitOfWork mocUnitOfWork;
        private readonly IReportService reportService;
        private readonly ILogger<OperationInstructionHandler> logger;

        public OperationInstructionHandler(IUserIdentity userIdentity,
            IUnitOfWork mocUnitOfWork,
            IReportService reportService,
            ILogger<OperationInstructionHandler> logger)
        {
            this.userIdentity = userIdentity;
            this.mocUnitOfWork = mocUnitOfWork;
            this.reportService = reportService;
            this.logger = logger;
        }

        public override async Task OnCreateAsync(OperationInstructionRecord entity)
        {
            // Set before base.OnCreateAsync, so the base hook already sees the stamped values.
            entity.CreatedDateTime = DateTimeOffset.UtcNow;
            entity.CreatedBy = userIdentity.UniqueName;

            await base.OnCreateAsync(entity);
        }

        public override async Task OnUpdatedAsync(OperationInstructionRecord entity)
        {
            // One report per instruction: only when approved and no reference is kept yet.
            if (entity.OperationInstructionStatus == OperationInstructionStatus.Approved
                && (entity.Extra == null || entity.Extra.ReportReferenceId == Guid.Empty))
            {
                this.logger.LogInformation("Generating Report for OI. Id={Id}", entity.Id);

                // If generation throws, the exception leaves this method before anything is saved
                // or the base hook runs, so the next approved update tries again.
                var referenceId = await this.reportService.GenerateOperationInstructionReportAsync(entity);

                // Extra can be null; it is created here when absent so that the reference has
                // somewhere to go.
                entity.Extra ??= new Extra();
                entity.Extra.ReportReferenceId = referenceId;

                this.mocUnitOfWork.GetGenericRepository<OperationInstructionRecord>().Update(entity);
                // Saving writes the reference, so the guard above skips this record on later
                // updates and only one report is requested.
                await this.mocUnitOfWork.SaveAsync();

                this.logger.LogInformation("Report generated successfully. ReferenceId={ReferenceId}", referenceId);
            }

            await base.OnUpdatedAsync(entity);
        }
    }
}

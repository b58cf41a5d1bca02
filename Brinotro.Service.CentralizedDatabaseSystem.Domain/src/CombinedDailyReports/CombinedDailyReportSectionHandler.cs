/*
 * Keeps one combined daily report per date in step with its section records. When a created or
 * updated entity implements ICombinedDailyReportSection, the report for its Date is looked up. A
 * missing report is inserted, an existing one gets a fresh LastUpdatedDateTime, and an approved
 * one rejects the change with a 403 error. This upsert runs before the base handler hook, so a
 * rejection throws before that hook is reached, while entities that are not sections go straight
 * to the base hook.
 */
using Brinotro.Core.Domain.ErrorCodes;
using Brinotro.Core.Domain.Exceptions;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports
{
    public class CombinedDailyReportSectionHandler<T> : HandlerBase<T> where T : class
    {
        private readonly IGenericService<CombinedDailyReport> _combinedDailyReportService;
        private readonly IUnitOfWork unitOfWork;

        public CombinedDailyReportSectionHandler(IGenericService<CombinedDailyReport> combinedDailyReportService, IUnitOfWork unitOfWork)
        {
            _combinedDailyReportService = combinedDailyReportService;
            this.unitOfWork = unitOfWork;
        }

        public override async Task OnCreateAsync(T entity)
        {
            // The pattern match lets the handler accept any T, but only section types touch the
            // combined report.
            if (entity is ICombinedDailyReportSection section)
            {
                await UpsertCombinedDailyReportAsync(section.Date);
            }

            await base.OnCreateAsync(entity);
        }

        public override async Task OnUpdateAsync(T entity, T entityInDb = null)
        {
            if (entity is ICombinedDailyReportSection section)
            {
                await UpsertCombinedDailyReportAsync(section.Date);
            }

            await base.OnUpdateAsync(entity, entityInDb);
        }

        public override async Task OnUpdatedAsync(T entity)
        {
            await base.OnUpdatedAsync(entity);
        }

        /// <summary>
        /// Dates are matched by exact equality, so two sections whose Date values differ only in
        /// time of day lead to separate combined reports.
        /// </summary>
        private async Task UpsertCombinedDailyReportAsync(DateTimeOffset date)
        {
            var combinedDailyReport = await _combinedDailyReportService
                .Get()
                .Where(x => x.Date == date)
                .FirstOrDefaultAsync();

            if (combinedDailyReport == null)
            {
                combinedDailyReport = new CombinedDailyReport
                {
                    Date = date,
                    LastUpdatedDateTime = DateTimeOffset.UtcNow,
                };

                await _combinedDailyReportService.InsertAsync(combinedDailyReport);
            }
            else
            {
                // Throwing here aborts the caller's create or update because the base hook has not
                // run yet, so an approved report locks the sections handled on its date.
                if (combinedDailyReport.Status == CombinedDailyReportStatus.Approved)
                {
                    throw new BrinotroException($"Combined daily report is already approved! Date={date}.", 403, BrinotroErrorCode.Forbidden);
                }

                combinedDailyReport.LastUpdatedDateTime = DateTimeOffset.UtcNow;

                await _combinedDailyReportService.UpdateAsync(combinedDailyReport, combinedDailyReport.Id);
            }
        }
    }
}

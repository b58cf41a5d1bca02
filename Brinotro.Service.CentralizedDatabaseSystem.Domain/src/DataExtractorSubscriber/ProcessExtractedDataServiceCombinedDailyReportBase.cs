using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber
{
    /// <summary>
    /// Base for services that take extracted data dated by the model; processing is refused for any
    /// date that already has an approved combined daily report.
    /// </summary>
    public abstract class ProcessExtractedDataServiceCombinedDailyReportBase<T>
    {
        private readonly IUnitOfWork unitOfWork;
        private ILogger logger;

        /// <summary>
        /// Returning null makes ValidateAsync reject the model without querying the database.
        /// </summary>
        public abstract DateTimeOffset? GetDate(T model);

        public ProcessExtractedDataServiceCombinedDailyReportBase(IUnitOfWork unitOfWork, ILogger logger)
        {
            this.unitOfWork = unitOfWork;
            this.logger = logger;
        }

        /// <summary>
        /// Validates that the date has a value and is not linked to an approved combined daily report.
        /// If an approved combined daily report exists, they should not interact.
        /// </summary>
        public virtual async Task<bool> ValidateAsync(T model, CancellationToken cancellationToken = default)
        {
            // Get date from model and check if it isn't null
            var date = GetDate(model);

            if (!date.HasValue)
                return false;

            // True only when a date exists and no approved combined daily report matches it
            // exactly.
            return !await CheckIsCombinedDailyReportApprovedAsync(date.Value);
        }

        public virtual async Task<bool> CheckIsCombinedDailyReportApprovedAsync(DateTimeOffset date)
        {
            // Matches on exact DateTimeOffset equality, so a date with a different time or offset
            // will not find the report. The query ignores the caller's cancellation token.
            var isCombinedDailyReportApproved = await unitOfWork
                .GetGenericRepository<CombinedDailyReport>()
                .Get()
                .Where(x => x.Date == date)
                .Where(x => x.Status == CombinedDailyReportStatus.Approved)
                .AsNoTracking()
                .AnyAsync();

            // Only the blocking case is logged; an unapproved or missing report passes silently.
            if (isCombinedDailyReportApproved)
                logger.LogInformation("Combined Daily Report is approved. Date={Date}", date);

            return isCombinedDailyReportApproved;
        }
    }
}

using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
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
    /// date that already has an approved PE report.
    /// </summary>
    public abstract class ProcessExtractedDataServicePEReportBase<T>
    {
        private readonly IUnitOfWork unitOfWork;
        private ILogger logger;

        /// <summary>
        /// Returning null makes ValidateAsync reject the model without querying the database.
        /// </summary>
        public abstract DateTimeOffset? GetDate(T model);

        public ProcessExtractedDataServicePEReportBase(IUnitOfWork unitOfWork, ILogger logger)
        {
            this.unitOfWork = unitOfWork;
            this.logger = logger;
        }

        /// <summary>
        /// Validates that the date has a value and is not linked to an approved PE report.
        /// If an approved PE report exists, they should not interact.
        /// </summary>
        public virtual async Task<bool> ValidateAsync(T model, CancellationToken cancellationToken = default)
        {
            // Get date from model and check if it isn't null
            var date = GetDate(model);

            if (!date.HasValue)
                return false;

            // True only when a date exists and no approved PE report matches it exactly.
            return !await CheckIsPEReportApprovedAsync(date.Value);
        }

        /// <summary>
        /// Protected, unlike the combined daily report check, so only subclasses can call it.
        /// Matching uses exact DateTimeOffset equality.
        /// </summary>
        protected async Task<bool> CheckIsPEReportApprovedAsync(DateTimeOffset date)
        {
            var isPEReportApproved = await unitOfWork
                .GetGenericRepository<PEReport>()
                .Get()
                .Where(x => x.Date == date)
                .Where(x => x.Status == PEReportStatus.Approved)
                .AsNoTracking()
                .AnyAsync();

            // Only the blocking case is logged; an unapproved or missing report passes silently.
            if (isPEReportApproved)
                logger.LogInformation("PE Report is approved. Date={Date}", date);

            return isPEReportApproved;
        }
    }
}

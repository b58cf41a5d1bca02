/*
 * Create hook for any entity that implements IPEReportSection. It first works out which report
 * month the entity belongs to. It then makes sure the PEReport row for that month exists and is
 * not approved, and only after that lets the base create run. An approved month throws, so the
 * entity is never created for it.
 */
using Brinotro.Core.Domain.ErrorCodes;
using Brinotro.Core.Domain.Exceptions;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports
{
    public class PEReportSectionHandler<T> : HandlerBase<T> where T : class
    {
        private readonly IGenericService<PEReport> _PEReportReportService;
        private readonly DateTimeConfigurations _dateTimeConfigurations;
        private const string Monthly = "Monthly";

        public PEReportSectionHandler(IGenericService<PEReport> PEReportService, IOptions<DateTimeConfigurations> dateTimeConfigurations)
        {
            _PEReportReportService = PEReportService;
            _dateTimeConfigurations = dateTimeConfigurations.Value;
        }

        public override async Task OnCreateAsync(T entity)
        {
            if (entity is IPEReportSection problem)
            {
                // This is a case-sensitive match on the runtime type name, so monthly types use
                // Date unchanged as Month.
                if (entity.GetType().Name.Contains(Monthly))
                {
                    problem.Month = problem.Date;
                }
                else
                {
                    // With TimezoneDifference 8, a Date on the 31st moves to the 1st of the next
                    // month. Its midnight UTC minus 8 hours gives 16:00 UTC on the 31st, which is
                    // local midnight of the 1st.
                    var tempDate = problem.Date.AddDays(1);
                    var firstDayOfMonth = (new DateTimeOffset(tempDate.Date.Year, tempDate.Date.Month, 1, 0, 0, 0, TimeSpan.Zero)).Subtract(new TimeSpan(_dateTimeConfigurations.TimezoneDifference, 0, 0));
                    problem.Month = firstDayOfMonth;
                }
                await UpsertPEReportAsync(problem.Month);
            }

            await base.OnCreateAsync(entity);
        }

        private async Task UpsertPEReportAsync(DateTimeOffset date)
        {
            // The lookup uses exact DateTimeOffset equality, so Month must be computed the same
            // way on every call for rows to match.
            var peReport = await _PEReportReportService.Get().Where(x => x.Date == date).FirstOrDefaultAsync();

            if (peReport == null)
            {
                peReport = new PEReport() { Date = date, LastUpdatedDateTime = DateTimeOffset.UtcNow, Status = PEReportStatus.Pending };
                await _PEReportReportService.InsertAsync(peReport);
            }
            else
            {
                // Throwing here comes before base.OnCreateAsync, so the create is refused with
                // 403.
                if (peReport.Status is PEReportStatus.Approved)
                {
                    throw new BrinotroException($"PE Report is already approved! Date={date}.",
                        403, BrinotroErrorCode.Forbidden);
                }

                peReport.LastUpdatedDateTime = DateTimeOffset.UtcNow;
                await _PEReportReportService.UpdateAsync(peReport, peReport.Id);
            }
        }
    }
}

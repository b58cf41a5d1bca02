/*
 * Fills in and derives figures on a daily health, safety and environment record around the create
 * and update hooks of its base handler. In the create and update hooks, null carry-over fields are
 * copied from the record dated exactly one day earlier, and the HIP POB total is summed before the
 * base hook runs. In the created and updated hooks, the month's UCUX total and the days since the
 * last LTI are recomputed and the shared unit of work is saved. Every lookup and the save go
 * through that same unit of work.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments
{
    public class DailyHealthSafetyEnvironmentHandler : HandlerBase<DailyHealthSafetyEnvironment>
    {
        private readonly Helper _helper;
        private readonly IUnitOfWork _unitOfWork;
        private readonly DateTimeConfigurations _dateTimeConfigurations;

        public DailyHealthSafetyEnvironmentHandler(Helper helper, IUnitOfWork unitOfWork, IOptions<DateTimeConfigurations> dateTimeConfigurations)
        {
            _helper = helper;
            _unitOfWork = unitOfWork;
            _dateTimeConfigurations = dateTimeConfigurations.Value;
        }

        public override async Task OnCreateAsync(DailyHealthSafetyEnvironment entity)
        {
            // Carrying values over must happen before the total is summed and before the base hook
            // runs, so that both see the completed record.
            await CopyFromYesterdayAsync(entity);
            CalculateTotalHIPPOB(entity);
            await base.OnCreateAsync(entity);
        }

        public override async Task OnCreatedAsync(DailyHealthSafetyEnvironment entity)
        {
            // This runs in the after-hooks so that the month query can also find the stored copy
            // of this record.
            await UpsertDailyHealthSafetyEnvironmentAsync(entity);
            await base.OnCreatedAsync(entity);
        }

        public override async Task OnUpdateAsync(DailyHealthSafetyEnvironment entity, DailyHealthSafetyEnvironment entityInDb = null)
        {
            await CopyFromYesterdayAsync(entity);
            CalculateTotalHIPPOB(entity);
            await base.OnUpdateAsync(entity);
        }

        public override async Task OnUpdatedAsync(DailyHealthSafetyEnvironment entity)
        {
            await UpsertDailyHealthSafetyEnvironmentAsync(entity);
            await base.OnUpdatedAsync(entity);
        }

        /// <summary>
        /// The monthly sum and the LTI day count are written onto the entity, and only the
        /// SaveAsync call that follows persists them.
        /// </summary>
        private async Task UpsertDailyHealthSafetyEnvironmentAsync(DailyHealthSafetyEnvironment dailyHSE)
        {
            await CalculateDailyHealthSafetyEnvironmentAsync(dailyHSE);
            CalculateSK10DaysLTIFree(dailyHSE);
            await _unitOfWork.SaveAsync();
        }

        /// <summary>
        /// Only fields that are still null are filled. If no record matches yesterday's date, they
        /// stay null. The match is on exact DateTimeOffset equality, so a record for day 14 is
        /// found for day 15 only when both carry the same time of day.
        /// </summary>
        private async Task CopyFromYesterdayAsync(DailyHealthSafetyEnvironment dailyHSE)
        {
            var yesterday = await _unitOfWork.GetGenericRepository<DailyHealthSafetyEnvironment>().Get()
                .FirstOrDefaultAsync(x => x.Date == dailyHSE.Date.AddDays(-1));

            // The ??= operator keeps any value the caller sent, including zero, and replaces only
            // a null.
            dailyHSE.LastLTIDate ??= yesterday?.LastLTIDate;
            dailyHSE.LastAnnualESDTest ??= yesterday?.LastAnnualESDTest;
            dailyHSE.NextAnnualESDTest ??= yesterday?.NextAnnualESDTest;
            dailyHSE.Injurious_MTC_FACCount ??= yesterday?.Injurious_MTC_FACCount;
            dailyHSE.Injurious_MTC_FACDate ??= yesterday?.Injurious_MTC_FACDate;
            dailyHSE.NearMissCount ??= yesterday?.NearMissCount;
            dailyHSE.NearMissDate ??= yesterday?.NearMissDate;
            dailyHSE.PropertyDamageCount ??= yesterday?.PropertyDamageCount;
            dailyHSE.PropertyDamageDate ??= yesterday?.PropertyDamageDate;
        }

        private async Task CalculateDailyHealthSafetyEnvironmentAsync(DailyHealthSafetyEnvironment dailyHSE)
        {
            // The half-open range from the first day of this month up to, but not including, the
            // first day of the next month covers every record in the same calendar month.
            var firstDayOfMonth = _helper.GetFirstDayOfCurrentMonth(dailyHSE.Date);
            var firstDayOfNextMonth = _helper.GetFirstDayOfNextMonth(firstDayOfMonth);

            var dailyHSEs = await _unitOfWork.GetGenericRepository<DailyHealthSafetyEnvironment>().Get()
                .AsNoTracking()
                .Where(x => x.Date >= firstDayOfMonth)
                .Where(x => x.Date < firstDayOfNextMonth)
                .ToListAsync();

            // The total is the sum of TotalUCUXToday over every record in the month, read
            // untracked, so it includes this record's stored value. For example, if today holds 2
            // and earlier days hold 3 and 1, the total is 6.
            dailyHSE.TotalUCUXThisMonth = dailyHSEs.Sum(x => x.TotalUCUXToday);
        }

        private void CalculateSK10DaysLTIFree(DailyHealthSafetyEnvironment dailyHSE)
        {
            // If there is no last LTI date, the existing SK10DaysLTIFree value is left unchanged.
            if (dailyHSE.LastLTIDate != null)
                dailyHSE.SK10DaysLTIFree = (dailyHSE.Date.Date - dailyHSE.LastLTIDate.Value.Date).Days;
        }

        /// <summary>
        /// A missing LQ or ALQ count counts as zero. For example, an LQ of 40 with a null ALQ gives
        /// 40.
        /// </summary>
        private void CalculateTotalHIPPOB(DailyHealthSafetyEnvironment dailyHSE)
        {
            dailyHSE.Total_HIP_POB = dailyHSE.HIP_LQ.GetValueOrDefault() + dailyHSE.HIP_ALQ.GetValueOrDefault();
        }
    }
}

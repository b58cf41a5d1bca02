/*
 * Recalculates each reservoir's share of a month's gas and condensate after a
 * MonthlyReservoirProduction is created or updated. OnUpdateAsync records the stored row's Date in
 * an instance field, and OnUpdatedAsync reads and clears it. Those two calls must therefore run in
 * that order, on the same handler instance, for one entity. Each recalculation loads every row
 * with the matching Date, rewrites their percentages and saves.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;


namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir
{
    public class MonthlyReservoirProductionHandler : HandlerBase<MonthlyReservoirProduction>

    {
        private readonly Helper _helper;
        private readonly IUnitOfWork _unitOfWork;

        private readonly DateTimeConfigurations _dateTimeConfigurations;
        /// <summary>
        /// Holds only the stored Date between the two update hooks; it is null when there was no
        /// stored row.
        /// </summary>
        private MonthlyReservoirProduction _previousMonthlyReservoirProduction;
        public MonthlyReservoirProductionHandler(
            Helper helper,
            IUnitOfWork unitOfWork,
           IOptions<DateTimeConfigurations> dateTimeConfigurations)
        {
            _helper = helper;
            _unitOfWork = unitOfWork;
            _dateTimeConfigurations = dateTimeConfigurations.Value;
        }

        /// <summary>
        /// Shares are recalculated after every create or update, because a change to one row alters
        /// every share for that month. A row moved to another month recalculates the month it left
        /// too.
        /// </summary>
        public override async Task OnCreatedAsync(MonthlyReservoirProduction entity)
        {
            await UpsertMonthlyReservoirProductionAsync(entity);
            await base.OnCreatedAsync(entity);
        }
        public override async Task OnUpdateAsync(MonthlyReservoirProduction entity, MonthlyReservoirProduction entityInDb = null)
        {
            // Only Date is copied, because the recalculation of the month the row left needs
            // nothing else.
            _previousMonthlyReservoirProduction = entityInDb == null ? null : new MonthlyReservoirProduction { Date = entityInDb.Date };
            await base.OnUpdateAsync(entity, entityInDb);
        }
        public override async Task OnUpdatedAsync(MonthlyReservoirProduction entity)
        {
            await UpsertMonthlyReservoirProductionAsync(entity);
            var previous = _previousMonthlyReservoirProduction;
            // The field is cleared before the recalculations, so a later update that has no stored
            // row does not reuse it.
            _previousMonthlyReservoirProduction = null;
            // When the Date has not changed, that month was already recalculated above.
            if (previous != null && previous.Date != entity.Date)
            {
                await UpsertMonthlyReservoirProductionAsync(previous);
            }
            await base.OnUpdatedAsync(entity);
        }


        private async Task UpsertMonthlyReservoirProductionAsync(MonthlyReservoirProduction monthlyReservoirProduction)
        {

            await CalculateMonthlyReservoirProductionContributionAsync(monthlyReservoirProduction);

        }
        private async Task CalculateMonthlyReservoirProductionContributionAsync(MonthlyReservoirProduction monthlyReservoirProduction)
        {
            var multiplied = 100;
            var monthlyReservoirProductions = await _unitOfWork.GetGenericRepository<MonthlyReservoirProduction>()
                .Get().Where(x => x.Date == monthlyReservoirProduction.Date)
                .ToListAsync();

            // Sum skips nulls, and an empty list sums to 0. Example: gas values of 30 and 70 give
            // a sum of 100, which yields shares of 30 and 70; a row with null gas gets a null
            // share.
            var monthlyProductionGasSum = monthlyReservoirProductions.Sum(x => x.MonthlyProductionGas) ?? 0;
            var monthlyProductionCondensateSum = monthlyReservoirProductions.Sum(x => x.MonthlyProductionCondensate) ?? 0;

            foreach (var monthlyReservoirProductionItem in monthlyReservoirProductions)
            {
                // A zero sum leaves the existing shares as they are instead of dividing by zero.
                if (monthlyProductionGasSum > 0)
                    monthlyReservoirProductionItem.ContributionGasPercentage = (monthlyReservoirProductionItem.MonthlyProductionGas / monthlyProductionGasSum) * multiplied;

                if (monthlyProductionCondensateSum > 0)
                    monthlyReservoirProductionItem.ContributionCondensatePercentage = (monthlyReservoirProductionItem.MonthlyProductionCondensate / monthlyProductionCondensateSum) * multiplied;


            }

            // One save persists every row whose share was changed.
            await _unitOfWork.SaveAsync();

        }
    }
}

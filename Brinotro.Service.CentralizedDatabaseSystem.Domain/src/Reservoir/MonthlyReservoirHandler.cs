/*
 * Keeps a per-zone monthly total in step with MonthlyReservoir rows. After a row is created or
 * updated, the MonthlyReservoirProduction record for the same date and zone name is found or
 * created. It is then refilled by summing every MonthlyReservoir row of that date and zone and
 * adding the previous month's cumulative totals. An update that moves a row to another date or
 * zone also re-sums the total it left; the old date and zone pass from OnUpdateAsync to
 * OnUpdatedAsync through a field, so both calls must run in that order on one handler instance.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir
{
    public class MonthlyReservoirHandler : HandlerBase<MonthlyReservoir>
    {
        private readonly Helpers.Helper _helper;
        private readonly Core.Domain.OData.Services.IGenericService<MonthlyReservoirProduction> _monthlyReservoirProductionService;
        private readonly Service.CentralizedDatabaseSystem.Domain.UnitOfWorks.IUnitOfWork _unitOfWork;
        private readonly DateTimeConfigurations _dateTimeConfigurations;
        /// <summary>
        /// Snapshot of the pre-update date, month and zone, set by OnUpdateAsync and consumed and
        /// cleared by OnUpdatedAsync; null when there was no stored row.
        /// </summary>
        private MonthlyReservoir? _previousMonthlyReservoir;

        public MonthlyReservoirHandler(
            Helpers.Helper helper,
            Core.Domain.OData.Services.IGenericService<MonthlyReservoirProduction> monthlyReservoirProductionService,
            Service.CentralizedDatabaseSystem.Domain.UnitOfWorks.IUnitOfWork unitOfWork,
            IOptions<DateTimeConfigurations> dateTimeConfigurations)
        {
            _helper = helper;
            _monthlyReservoirProductionService = monthlyReservoirProductionService;
            _unitOfWork = unitOfWork;
            _dateTimeConfigurations = dateTimeConfigurations.Value;
        }

        public override async Task OnCreatedAsync(MonthlyReservoir entity)
        {
            await UpsertMonthlyReservoirProductionAsync(entity);
            await base.OnCreatedAsync(entity);
        }

        public override async Task OnUpdateAsync(MonthlyReservoir entity, MonthlyReservoir? entityInDb = null)
        {
            // Only the three fields the re-sum needs are copied into a fresh object, so the
            // snapshot keeps the old values whatever later happens to entityInDb.
            _previousMonthlyReservoir = entityInDb == null ? null : new MonthlyReservoir { Date = entityInDb.Date, Month = entityInDb.Month, ProductionZoneName = entityInDb.ProductionZoneName };
            await base.OnUpdateAsync(entity, entityInDb);
        }

        /// <summary>
        /// When the update moved the row to another zone or date, the total it left is re-summed as
        /// well.
        /// </summary>
        public override async Task OnUpdatedAsync(MonthlyReservoir entity)
        {
            await UpsertMonthlyReservoirProductionAsync(entity);
            var previous = _previousMonthlyReservoir;
            // Cleared before use so a later update on this instance can't pick up a stale
            // snapshot.
            _previousMonthlyReservoir = null;
            // Example: a row moved from zone "Z1" to "Z2" for the same date first re-sums "Z2"
            // above, then re-sums "Z1" here without the moved row.
            if (previous != null && (previous.Date != entity.Date || previous.ProductionZoneName != entity.ProductionZoneName))
            {
                await UpsertMonthlyReservoirProductionAsync(previous);
            }
            await base.OnUpdatedAsync(entity);
        }

        private async Task UpsertMonthlyReservoirProductionAsync(MonthlyReservoir monthlyReservoir)
        {

            // Matching is by exact Date and by ReservoirName equal to ProductionZoneName; once the
            // entity's validation has rewritten that name to the stored zone spelling, all rows of
            // one zone map to one total.
            MonthlyReservoirProduction? monthlyReservoirProduction = await _monthlyReservoirProductionService.Get()
                                                                     .Where(x => x.Date == monthlyReservoir.Date)
                                                                     .Where(x => x.ReservoirName == monthlyReservoir.ProductionZoneName)
                                                                     .FirstOrDefaultAsync();
            // A missing total is built from the row's Date and Month; when a moved-away zone has
            // no rows left, its existing total is refilled with zero monthly figures rather than
            // removed.
            if (monthlyReservoirProduction is null)
            {
                monthlyReservoirProduction = new MonthlyReservoirProduction
                {
                    Date = monthlyReservoir.Date,
                    Month = monthlyReservoir.Month,
                    ReservoirName = monthlyReservoir.ProductionZoneName,
                };

                await CalculateMonthlyReservoirProductionAsync(monthlyReservoirProduction);

                await _monthlyReservoirProductionService
                        .InsertAsync(monthlyReservoirProduction);
            }
            else
            {
                await CalculateMonthlyReservoirProductionAsync(monthlyReservoirProduction);
                await _monthlyReservoirProductionService
                        .UpdateAsync(
                            monthlyReservoirProduction,
                            monthlyReservoirProduction.Id
                        );
            }
        }

        private async Task CalculateMonthlyReservoirProductionAsync(MonthlyReservoirProduction monthlyReservoirProduction)
        {
            int percentage = 100;
            var monthlyReservoirList = await _unitOfWork.GetGenericRepository<MonthlyReservoir>()
                .Get().AsNoTracking()
                .Where(x => x.Date == monthlyReservoirProduction.Date)
                .Where(x => x.ProductionZoneName == monthlyReservoirProduction.ReservoirName)
                .ToListAsync();

            // The previous month's stored cumulative totals are the base this month's totals add
            // to; with no record for that month the base is 0.
            DateTimeOffset previousMonth = _helper.GetFirstDayOfPreviousMonth(monthlyReservoirProduction.Date);
            var monthlyReservoirProductionPreviousMonth = await _monthlyReservoirProductionService
                                                            .Get().AsNoTracking()
                                                            .Where(x => x.Date == previousMonth)
                                                            .Where(x => x.ReservoirName == monthlyReservoirProduction.ReservoirName)
                                                            .FirstOrDefaultAsync();

            // Enumerable.Sum over nullable decimals skips nulls and returns 0 for an empty list,
            // so each monthly total is a number, 0 when no row has a value.
            monthlyReservoirProduction.MonthlyProductionGas = monthlyReservoirList.Sum(x => x.MonthlyProductionGas);
            monthlyReservoirProduction.MonthlyProductionCondensate = monthlyReservoirList.Sum(x => x.MonthlyProductionCondensate);
            monthlyReservoirProduction.MonthlyProductionWater = monthlyReservoirList.Sum(x => x.MonthlyProductionWater);

            if (monthlyReservoirProduction.MonthlyProductionGas is not null)
            {
                // The greater-than-zero test keeps the ratios from dividing by zero; with zero
                // gas, CGR and WGR keep what the record held. Example: gas 1000, condensate 50,
                // water 20 give CGR 0.05 and WGR 0.02.
                if (monthlyReservoirProduction.MonthlyProductionGas > 0)
                {
                    monthlyReservoirProduction.MonthlyProductionCGR = monthlyReservoirProduction.MonthlyProductionCondensate / monthlyReservoirProduction.MonthlyProductionGas;
                    monthlyReservoirProduction.MonthlyProductionWGR = monthlyReservoirProduction.MonthlyProductionWater / monthlyReservoirProduction.MonthlyProductionGas;
                }
            }

            if (monthlyReservoirProduction.MonthlyProductionCondensate is not null)
            {
                if (monthlyReservoirProduction.MonthlyProductionCondensate > 0)
                {
                    // Water cut is water over water plus condensate, times 100; with condensate 50
                    // and water 20 it is 20 / 70 × 100 ≈ 28.57.
                    monthlyReservoirProduction.MonthlyProductionWaterCut =
                       (monthlyReservoirProduction.MonthlyProductionWater /
                       (monthlyReservoirProduction.MonthlyProductionCondensate + (monthlyReservoirProduction.MonthlyProductionWater ?? 0)))
                       * percentage;
                }
            }

            // Example: monthly gas 1000 and a previous cumulative of 5000 give 6000. Only this
            // month's record is written, so later months keep the cumulative values they were
            // saved with.
            monthlyReservoirProduction.CumulativeProductionGas = (monthlyReservoirProduction.MonthlyProductionGas ?? 0) + (monthlyReservoirProductionPreviousMonth?.CumulativeProductionGas ?? 0);
            monthlyReservoirProduction.CumulativeProductionCondensate = (monthlyReservoirProduction.MonthlyProductionCondensate ?? 0) + (monthlyReservoirProductionPreviousMonth?.CumulativeProductionCondensate ?? 0);
            monthlyReservoirProduction.CumulativeProductionWater = (monthlyReservoirProduction.MonthlyProductionWater ?? 0) + (monthlyReservoirProductionPreviousMonth?.CumulativeProductionWater ?? 0);
        }
    }
}

/*
 * Keeps derived production records in step with a daily FPSO field row each time one is created or
 * updated. Each hook first rebuilds the monthly summary for the row's month by re-aggregating the
 * daily rows dated in that month. It then upserts the daily allocated water and condensate records
 * for the row's date, and last calls the base handler. Each upsert looks up a record by date and
 * creates one with Date and Month copied from the daily row when none exists. It then recomputes
 * the record's totals and percentage shares and saves it through the matching generic service.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Microsoft.EntityFrameworkCore;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.Extensions.Options;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions
{
    /// <summary>
    /// Overrides the create and update hooks of HandlerBase for DailyFPSOFieldD so that the monthly
    /// summary and the daily allocated records are recalculated from the changed row.
    /// </summary>
    public class DailyFPSOFieldDHandler : HandlerBase<DailyFPSOFieldD>
    {
        /// <summary>
        /// Supplies GetFirstDayOfNextMonth, which sets the exclusive upper bound of the month
        /// window in CalculateMonthlyFPSOFieldMYAsync.
        /// </summary>
        private readonly Helper _helper;
        private readonly IGenericService<MonthlyFPSOFieldMY> _monthlyFPSOFieldMYService;
        private readonly IGenericService<DailyAllocatedWellGasProduction> _dailyAllocatedWellGasProductionService;
        private readonly IGenericService<DailyAllocatedWellWaterProduction> _dailyAllocatedWellWaterProductionService;
        private readonly IGenericService<DailyAllocatedWellCondensateProduction> _dailyAllocatedWellCondensateProductionService;
        /// <summary>
        /// Gives direct repository access to DailyFPSOFieldD rows, which the monthly calculation
        /// reads to re-aggregate a whole month.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private readonly DateTimeConfigurations _dateTimeConfigurations;
        private readonly ILogger<DailyFPSOFieldDHandler> _logger;

        public DailyFPSOFieldDHandler(Helper helper, IGenericService<MonthlyFPSOFieldMY> monthlyFPSOFieldMYService, IUnitOfWork unitOfWork, IOptions<DateTimeConfigurations> dateTimeConfigurations, IGenericService<DailyAllocatedWellGasProduction> dailyAllocatedWellGasProductionService, IGenericService<DailyAllocatedWellWaterProduction> dailyAllocatedWellWaterProductionService, IGenericService<DailyAllocatedWellCondensateProduction> dailyAllocatedWellCondensateProductionService, ILogger<DailyFPSOFieldDHandler> logger)
        {
            this._helper = helper;
            this._monthlyFPSOFieldMYService = monthlyFPSOFieldMYService;
            this._unitOfWork = unitOfWork;
            _dateTimeConfigurations = dateTimeConfigurations.Value;
            _dailyAllocatedWellGasProductionService = dailyAllocatedWellGasProductionService;
            _dailyAllocatedWellWaterProductionService = dailyAllocatedWellWaterProductionService;
            _dailyAllocatedWellCondensateProductionService = dailyAllocatedWellCondensateProductionService;
            _logger = logger;
        }

        /// <summary>
        /// The monthly step has no exception handler, so if it throws, the water and condensate
        /// upserts and the base hook are skipped. The later two steps catch and log their own
        /// errors, so the base hook still runs when they fail.
        /// </summary>
        public override async Task OnCreatedAsync(DailyFPSOFieldD entity)
        {
            await UpsertMonthlyFPSOFieldMYAsync(entity);
            await UpsertDailyAllocatedWellWaterProductionAsync(entity);
            await UpsertDailyAllocatedWellCondensateProductionAsync(entity);
            await base.OnCreatedAsync(entity);
        }

        /// <summary>
        /// Mirrors OnCreatedAsync step for step, so an edited daily row recalculates the same
        /// monthly and daily allocated records; keep the two hooks in the same order when adding
        /// steps.
        /// </summary>
        public override async Task OnUpdatedAsync(DailyFPSOFieldD entity)
        {
            await UpsertMonthlyFPSOFieldMYAsync(entity);
            await UpsertDailyAllocatedWellWaterProductionAsync(entity);
            await UpsertDailyAllocatedWellCondensateProductionAsync(entity);
            await base.OnUpdatedAsync(entity);
        }

        /// <summary>
        /// Monthly records are matched by comparing their Date with the daily row's Month, so the
        /// monthly Date acts as the month key and also as the start of the window the calculation
        /// scans.
        /// </summary>
        private async Task UpsertMonthlyFPSOFieldMYAsync(DailyFPSOFieldD dailyFPSOFieldD)
        {
            // If more than one monthly record shares that Date, only the first one returned is
            // recalculated and saved.
            var monthlyFPSOFieldMY = await _monthlyFPSOFieldMYService.Get().Where(x => x.Date == dailyFPSOFieldD.Month).FirstOrDefaultAsync();
            if (monthlyFPSOFieldMY == null)
            {
                // A new record takes both Date and Month from the daily row's Month, so the lookup
                // by Date finds it again on the next create or update in that month.
                monthlyFPSOFieldMY = new MonthlyFPSOFieldMY
                {
                    Date = dailyFPSOFieldD.Month,
                    Month = dailyFPSOFieldD.Month,
                };
                // Values are computed before insert or update, so the saved record carries the
                // fresh totals in a single write.
                await CalculateMonthlyFPSOFieldMYAsync(monthlyFPSOFieldMY);
                await _monthlyFPSOFieldMYService.InsertAsync(monthlyFPSOFieldMY);
            }
            else
            {
                await CalculateMonthlyFPSOFieldMYAsync(monthlyFPSOFieldMY);
                await _monthlyFPSOFieldMYService.UpdateAsync(monthlyFPSOFieldMY, monthlyFPSOFieldMY.Id);
            }
        }

        /// <summary>
        /// Rebuilds every aggregate from the month's rows rather than adding only the changed day,
        /// so saving the same daily row twice does not count it twice.
        /// </summary>
        private async Task CalculateMonthlyFPSOFieldMYAsync(MonthlyFPSOFieldMY monthlyFPSOFieldMY)
        {
            var hoursInDay = 24;
            var percentageMultiplier = 100;
            var firstDay = monthlyFPSOFieldMY.Date;
            // The window is half-open: rows dated on or after the month's Date and strictly before
            // the first day of the next month are included.
            var firstDayOfNextMonth = _helper.GetFirstDayOfNextMonth(firstDay);

            // The list holds the month's DailyFPSOFieldD rows; every sum below runs over it in
            // memory after this single query.
            var filteredMonthlyFPSOFieldMYs = await _unitOfWork.GetGenericRepository<DailyFPSOFieldD>().Get()
                .Where(x => x.Date >= firstDay).Where(x => x.Date < firstDayOfNextMonth)
                .ToListAsync();

            // Days counts daily rows, not calendar days, so a month with only 10 recorded days has
            // Days 10.
            monthlyFPSOFieldMY.Days = filteredMonthlyFPSOFieldMYs.Count;

            // UpTime is summed in hours and divided by 24, so three rows of 24 hours each give 3
            // up-time days.
            monthlyFPSOFieldMY.UpTimeDays = filteredMonthlyFPSOFieldMYs.Sum(x => x.UpTime) / hoursInDay;

            // The zero check guards the division for a month with no rows; with the example above
            // over 3 rows, the percentage is (3 / 3) * 100 = 100.
            monthlyFPSOFieldMY.UpTimePercentage = monthlyFPSOFieldMY.Days == 0 ? 0 : (monthlyFPSOFieldMY.UpTimeDays / monthlyFPSOFieldMY.Days) * percentageMultiplier;

            monthlyFPSOFieldMY.GasExport = filteredMonthlyFPSOFieldMYs.Sum(x => x.GasExport);
            monthlyFPSOFieldMY.GasFuel = filteredMonthlyFPSOFieldMYs.Sum(x => x.GasFuel);
            monthlyFPSOFieldMY.GasVent = filteredMonthlyFPSOFieldMYs.Sum(x => x.GasFlare);
            // Missing component sums count as 0, so GasTotal is never null; export 800, fuel 150
            // and an absent vent sum give 950.
            monthlyFPSOFieldMY.GasTotal = (monthlyFPSOFieldMY.GasExport ?? 0) + (monthlyFPSOFieldMY.GasFuel ?? 0) + (monthlyFPSOFieldMY.GasVent ?? 0);

            monthlyFPSOFieldMY.CondensateExport = filteredMonthlyFPSOFieldMYs.Sum(x => x.LiquidTank);
            // CGR is set only when total gas is positive and condensate is present; otherwise the
            // field keeps the value the record already had. For example, CondensateExport 2000
            // over GasTotal 1000 gives CGR 2.
            if (monthlyFPSOFieldMY.GasTotal > 0)
            {
                if (monthlyFPSOFieldMY.CondensateExport != null)
                {
                    monthlyFPSOFieldMY.CGR = monthlyFPSOFieldMY.CondensateExport / monthlyFPSOFieldMY.GasTotal;
                }
            }

            monthlyFPSOFieldMY.WaterProduced = filteredMonthlyFPSOFieldMYs.Sum(x => x.WaterProcess);

            // WGR uses the same guards as CGR, dividing the summed WaterProcess by GasTotal; when
            // either guard fails, the earlier WGR value is left in place.
            if (monthlyFPSOFieldMY.GasTotal > 0)
            {
                if (monthlyFPSOFieldMY.WaterProduced != null)
                {
                    monthlyFPSOFieldMY.WGR = monthlyFPSOFieldMY.WaterProduced / monthlyFPSOFieldMY.GasTotal;
                }
            }
        }

        private async Task UpsertDailyAllocatedWellGasProductionAsync(DailyFPSOFieldD dailyFPSOFieldD)
        {
            try
            {
                var filteredEntity = await _dailyAllocatedWellGasProductionService.Get().Where(x => x.Date == dailyFPSOFieldD.Date).FirstOrDefaultAsync();
                if (filteredEntity == null)
                {
                    filteredEntity = new DailyAllocatedWellGasProduction
                    {
                        Date = dailyFPSOFieldD.Date,
                        Month = dailyFPSOFieldD.Month,
                    };
                    CalculateDailyAllocatedWellGasProduction(filteredEntity, dailyFPSOFieldD);
                    await _dailyAllocatedWellGasProductionService.InsertAsync(filteredEntity);
                    return;
                }

                CalculateDailyAllocatedWellGasProduction(filteredEntity, dailyFPSOFieldD);
                await _dailyAllocatedWellGasProductionService.UpdateAsync(filteredEntity, filteredEntity.Id);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex,"Method={Method} Error={Error}","UpsertDailyAllocatedWellGasProductionAsync",ex.Message);
            }
        }

        private DailyAllocatedWellGasProduction CalculateDailyAllocatedWellGasProduction(DailyAllocatedWellGasProduction dailyAllocatedWellGasProduction, DailyFPSOFieldD dailyFPSOFieldD)
        {
            var percentageMultiplier = 100;
            dailyAllocatedWellGasProduction.TotalFPSO = dailyFPSOFieldD.GasTotal;
            dailyAllocatedWellGasProduction.TotalSK10 = (dailyAllocatedWellGasProduction.TotalFPSO ?? 0) + (dailyAllocatedWellGasProduction.TotalHIP ?? 0);

            if (dailyAllocatedWellGasProduction.TotalFPSO != null && dailyAllocatedWellGasProduction.TotalHIP != null && dailyAllocatedWellGasProduction.TotalSK10 is > 0)
            {
                dailyAllocatedWellGasProduction.RatioHelang = ((dailyAllocatedWellGasProduction.HL1 ?? 0) + (dailyAllocatedWellGasProduction.HL2 ?? 0) + (dailyAllocatedWellGasProduction.HL3 ?? 0) + (dailyAllocatedWellGasProduction.HL4 ?? 0) + (dailyAllocatedWellGasProduction.HL5 ?? 0) + (dailyAllocatedWellGasProduction.HL6 ?? 0) + (dailyAllocatedWellGasProduction.HL7 ?? 0) + (dailyAllocatedWellGasProduction.HL8 ?? 0) + (dailyAllocatedWellGasProduction.HL9 ?? 0) + (dailyAllocatedWellGasProduction.HL10 ?? 0) + (dailyAllocatedWellGasProduction.HL11 ?? 0) + (dailyAllocatedWellGasProduction.HL12 ?? 0) + (dailyAllocatedWellGasProduction.HM1 ?? 0) + (dailyAllocatedWellGasProduction.HM2 ?? 0) + (dailyAllocatedWellGasProduction.HM3 ?? 0) + (dailyAllocatedWellGasProduction.HM4 ?? 0) + (dailyAllocatedWellGasProduction.HM5 ?? 0)) / dailyAllocatedWellGasProduction.TotalSK10 * percentageMultiplier;
                dailyAllocatedWellGasProduction.RatioLayang = ((dailyAllocatedWellGasProduction.LA1 ?? 0) + (dailyAllocatedWellGasProduction.LA2 ?? 0) + (dailyAllocatedWellGasProduction.LA3 ?? 0)) / dailyAllocatedWellGasProduction.TotalSK10 * percentageMultiplier;
            }

            if (dailyAllocatedWellGasProduction.RatioHelang != null && dailyAllocatedWellGasProduction.RatioLayang != null)
            {
                dailyAllocatedWellGasProduction.RatioBeryl = 100 - dailyAllocatedWellGasProduction.RatioHelang - dailyAllocatedWellGasProduction.RatioLayang;
            }

            return dailyAllocatedWellGasProduction;
        }

        /// <summary>
        /// Finds the allocated water record for the exact daily Date, creating one with Date and
        /// Month copied from the daily row if absent, then recalculates and saves it.
        /// </summary>
        private async Task UpsertDailyAllocatedWellWaterProductionAsync(DailyFPSOFieldD dailyFPSOFieldD)
        {
            try
            {
                // When several records share the Date, only the first match is used.
                var filteredEntity = await _dailyAllocatedWellWaterProductionService.Get().Where(x => x.Date == dailyFPSOFieldD.Date).FirstOrDefaultAsync();
                if (filteredEntity == null)
                {
                    filteredEntity = new DailyAllocatedWellWaterProduction
                    {
                        Date = dailyFPSOFieldD.Date,
                        Month = dailyFPSOFieldD.Month,
                    };
                    // Calculation happens before InsertAsync, and the early return keeps the new
                    // record from also going through UpdateAsync.
                    CalculateDailyAllocatedWellWaterProduction(filteredEntity, dailyFPSOFieldD);
                    await _dailyAllocatedWellWaterProductionService.InsertAsync(filteredEntity);
                    return;
                }

                CalculateDailyAllocatedWellWaterProduction(filteredEntity, dailyFPSOFieldD);
                await _dailyAllocatedWellWaterProductionService.UpdateAsync(filteredEntity, filteredEntity.Id);
            }
            catch (Exception ex)
            {
                // The exception is logged with the method name and not rethrown, so a failed water
                // upsert does not stop the condensate upsert or the base hook.
                _logger.LogError(ex, "Method={Method} Error={Error}", "UpsertDailyAllocatedWellWaterProductionAsync", ex.Message);
            }
        }

        /// <summary>
        /// Overwrites TotalFPSO with the daily row's WaterProcess and recomputes the combined total
        /// and the shares. TotalHIP and the HL, HM and LA well values are read from the stored
        /// record as they are, not from the daily row. Returns the same instance that was passed
        /// in.
        /// </summary>
        private DailyAllocatedWellWaterProduction CalculateDailyAllocatedWellWaterProduction(DailyAllocatedWellWaterProduction dailyAllocatedWellWaterProduction, DailyFPSOFieldD dailyFPSOFieldD)
        {
            var percentageMultiplier = 100;
            dailyAllocatedWellWaterProduction.TotalFPSO = dailyFPSOFieldD.WaterProcess;
            // Null parts count as 0, so TotalSK10 is never null: WaterProcess 500 with no TotalHIP
            // gives 500.
            dailyAllocatedWellWaterProduction.TotalSK10 = (dailyAllocatedWellWaterProduction.TotalFPSO ?? 0) + (dailyAllocatedWellWaterProduction.TotalHIP ?? 0);

            // Shares are computed only when both totals are present and their sum is positive; the
            // `is > 0` pattern also fails for null. When skipped, any existing RatioHelang and
            // RatioLayang keep their stored values.
            if (dailyAllocatedWellWaterProduction.TotalFPSO != null && dailyAllocatedWellWaterProduction.TotalHIP != null && dailyAllocatedWellWaterProduction.TotalSK10 is > 0)
            {
                // Each share is the sum of its wells, with missing values as 0, divided by
                // TotalSK10 and scaled to a percentage. HL1 to HL12 and HM1 to HM5 feed
                // RatioHelang, and LA1 to LA3 feed RatioLayang.
                dailyAllocatedWellWaterProduction.RatioHelang = ((dailyAllocatedWellWaterProduction.HL1 ?? 0) + (dailyAllocatedWellWaterProduction.HL2 ?? 0) + (dailyAllocatedWellWaterProduction.HL3 ?? 0) + (dailyAllocatedWellWaterProduction.HL4 ?? 0) + (dailyAllocatedWellWaterProduction.HL5 ?? 0) + (dailyAllocatedWellWaterProduction.HL6 ?? 0) + (dailyAllocatedWellWaterProduction.HL7 ?? 0) + (dailyAllocatedWellWaterProduction.HL8 ?? 0) + (dailyAllocatedWellWaterProduction.HL9 ?? 0) + (dailyAllocatedWellWaterProduction.HL10 ?? 0) + (dailyAllocatedWellWaterProduction.HL11 ?? 0) + (dailyAllocatedWellWaterProduction.HL12 ?? 0) + (dailyAllocatedWellWaterProduction.HM1 ?? 0) + (dailyAllocatedWellWaterProduction.HM2 ?? 0) + (dailyAllocatedWellWaterProduction.HM3 ?? 0) + (dailyAllocatedWellWaterProduction.HM4 ?? 0) + (dailyAllocatedWellWaterProduction.HM5 ?? 0)) / dailyAllocatedWellWaterProduction.TotalSK10 * percentageMultiplier;
                dailyAllocatedWellWaterProduction.RatioLayang = ((dailyAllocatedWellWaterProduction.LA1 ?? 0) + (dailyAllocatedWellWaterProduction.LA2 ?? 0) + (dailyAllocatedWellWaterProduction.LA3 ?? 0)) / dailyAllocatedWellWaterProduction.TotalSK10 * percentageMultiplier;
            }

            // RatioBeryl is the remainder to 100 and is left unchanged when either share is null;
            // if HL and HM wells make up 30 percent and LA wells 20 percent, RatioBeryl is 50.
            if (dailyAllocatedWellWaterProduction.RatioHelang != null && dailyAllocatedWellWaterProduction.RatioLayang != null)
            {
                dailyAllocatedWellWaterProduction.RatioBeryl = 100 - dailyAllocatedWellWaterProduction.RatioHelang - dailyAllocatedWellWaterProduction.RatioLayang;
            }

            return dailyAllocatedWellWaterProduction;
        }

        /// <summary>
        /// Same lookup, insert-or-update and logging pattern as the water upsert, applied to the
        /// allocated condensate record for the daily Date.
        /// </summary>
        private async Task UpsertDailyAllocatedWellCondensateProductionAsync(DailyFPSOFieldD dailyFPSOFieldD)
        {
            try
            {
                var filteredEntity = await _dailyAllocatedWellCondensateProductionService.Get().Where(x => x.Date == dailyFPSOFieldD.Date).FirstOrDefaultAsync();
                if (filteredEntity == null)
                {
                    filteredEntity = new DailyAllocatedWellCondensateProduction
                    {
                        Date = dailyFPSOFieldD.Date,
                        Month = dailyFPSOFieldD.Month,
                    };
                    CalculateDailyAllocatedWellCondensateProduction(filteredEntity, dailyFPSOFieldD);
                    await _dailyAllocatedWellCondensateProductionService.InsertAsync(filteredEntity);
                    return;
                }

                CalculateDailyAllocatedWellCondensateProduction(filteredEntity, dailyFPSOFieldD);
                await _dailyAllocatedWellCondensateProductionService.UpdateAsync(filteredEntity, filteredEntity.Id);
            }
            catch (Exception ex)
            {
                // Logged and not rethrown, so the base hook still runs after a failure here.
                _logger.LogError(ex, "Method={Method} Error={Error}", "UpsertDailyAllocatedWellCondensateProductionAsync", ex.Message);
            }
        }

        /// <summary>
        /// Differs from the water calculation only in how TotalFPSO is derived: the stored
        /// TotalCondyDivert is subtracted from the daily LiquidTank.
        /// </summary>
        private DailyAllocatedWellCondensateProduction CalculateDailyAllocatedWellCondensateProduction(DailyAllocatedWellCondensateProduction dailyAllocatedWellCondensate, DailyFPSOFieldD dailyFPSOFieldD)
        {
            var percentageMultiplier = 100;
            // A missing divert value counts as 0, e.g. LiquidTank 500 with no divert value
            // stores 500; a missing LiquidTank stores 0.
            dailyAllocatedWellCondensate.TotalFPSO = dailyFPSOFieldD.LiquidTank - (dailyAllocatedWellCondensate.TotalCondyDivert ?? 0) ?? 0;
            // Example: LiquidTank 500, divert 100 and TotalHIP 200 give TotalFPSO 400 and
            // TotalSK10 600.
            dailyAllocatedWellCondensate.TotalSK10 = (dailyAllocatedWellCondensate.TotalFPSO ?? 0) + (dailyAllocatedWellCondensate.TotalHIP ?? 0);

            // TotalFPSO is never null at this point, so this guard depends only on TotalHIP being
            // present and TotalSK10 being positive. A divert larger than LiquidTank can make
            // TotalSK10 zero or negative and skip the shares.
            if (dailyAllocatedWellCondensate.TotalFPSO != null && dailyAllocatedWellCondensate.TotalHIP != null && dailyAllocatedWellCondensate.TotalSK10 is > 0)
            {
                // Same share formula as for water, applied to the condensate record's own HL, HM
                // and LA values.
                dailyAllocatedWellCondensate.RatioHelang = ((dailyAllocatedWellCondensate.HL1 ?? 0) + (dailyAllocatedWellCondensate.HL2 ?? 0) + (dailyAllocatedWellCondensate.HL3 ?? 0) + (dailyAllocatedWellCondensate.HL4 ?? 0) + (dailyAllocatedWellCondensate.HL5 ?? 0) + (dailyAllocatedWellCondensate.HL6 ?? 0) + (dailyAllocatedWellCondensate.HL7 ?? 0) + (dailyAllocatedWellCondensate.HL8 ?? 0) + (dailyAllocatedWellCondensate.HL9 ?? 0) + (dailyAllocatedWellCondensate.HL10 ?? 0) + (dailyAllocatedWellCondensate.HL11 ?? 0) + (dailyAllocatedWellCondensate.HL12 ?? 0) + (dailyAllocatedWellCondensate.HM1 ?? 0) + (dailyAllocatedWellCondensate.HM2 ?? 0) + (dailyAllocatedWellCondensate.HM3 ?? 0) + (dailyAllocatedWellCondensate.HM4 ?? 0) + (dailyAllocatedWellCondensate.HM5 ?? 0)) / dailyAllocatedWellCondensate.TotalSK10 * percentageMultiplier;
                dailyAllocatedWellCondensate.RatioLayang = ((dailyAllocatedWellCondensate.LA1 ?? 0) + (dailyAllocatedWellCondensate.LA2 ?? 0) + (dailyAllocatedWellCondensate.LA3 ?? 0)) / dailyAllocatedWellCondensate.TotalSK10 * percentageMultiplier;
            }

            // RatioBeryl takes the rest of 100 percent; when the guard above was skipped, the
            // shares stored from an earlier save are the ones used here.
            if (dailyAllocatedWellCondensate.RatioHelang != null && dailyAllocatedWellCondensate.RatioLayang != null)
            {
                dailyAllocatedWellCondensate.RatioBeryl = 100 - dailyAllocatedWellCondensate.RatioHelang - dailyAllocatedWellCondensate.RatioLayang;
            }

            return dailyAllocatedWellCondensate;
        }
    }
}

/*
 * Derives and stores dependent records whenever a DailyHIPFieldD row is created or updated: a
 * monthly rollup for the row's month, per-well allocated water and condensate for the row's date,
 * and sale yields for that date. Each derived record is looked up by date, created if absent or
 * recalculated in place otherwise, then written through its generic service. The calculations read
 * estimated per-well figures through the shared unit of work and split the field's measured totals
 * across wells in proportion to those estimates; the gas allocation also uses per-well flowing
 * hours. Fields that are never assigned here, such as TotalFPSO and the sale stream figures, are
 * read from the stored record and combined with the new values.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions
{
    /// <summary>
    /// Entity hook for DailyHIPFieldD; both overrides run the same recalculation chain before
    /// handing off to the base hook, so a create and an edit of a day produce the same derived
    /// data.
    /// </summary>
    public class DailyHIPFieldDHandler : HandlerBase<DailyHIPFieldD>
    {
        private readonly Helper _helper;
        /// <summary>
        /// Generic services that each look up, insert and update one kind of derived record; every
        /// lookup in this class filters on the record's Date.
        /// </summary>
        private readonly IGenericService<MonthlyHIPFieldMY> _monthlyHIPFieldMYService;
        private readonly IGenericService<DailyAllocatedWellGasProduction> _dailyAllocatedWellGasProductionService;
        private readonly IGenericService<DailyAllocatedWellWaterProduction> _dailyAllocatedWellWaterProductionService;
        private readonly IGenericService<DailyAllocatedWellCondensateProduction> _dailyAllocatedWellCondensateProductionService;
        private readonly IGenericService<DailyHIPSale> _dailyHIPSaleService;
        /// <summary>
        /// Unit of work used to query source data (daily rows, estimated productions and well
        /// calculation rows) rather than to write the derived records.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private readonly DateTimeConfigurations _dateTimeConfigurations;
        private readonly ILogger<DailyHIPFieldDHandler> _logger;

        /// <summary>
        /// Dependencies arrive through the constructor; the options wrapper is unwrapped once so
        /// the configuration value itself is held.
        /// </summary>
        public DailyHIPFieldDHandler(
            Helper helper,
            IGenericService<MonthlyHIPFieldMY> monthlyHIPFieldMYService,
            IUnitOfWork unitOfWork,
            IOptions<DateTimeConfigurations> dateTimeConfigurations,
            IGenericService<DailyAllocatedWellGasProduction> dailyAllocatedWellGasProductionService,
            IGenericService<DailyAllocatedWellWaterProduction> dailyAllocatedWellWaterProductionService,
            IGenericService<DailyAllocatedWellCondensateProduction> dailyAllocatedWellCondensateProductionService,
            IGenericService<DailyHIPSale> dailyHIPSaleService,
            ILogger<DailyHIPFieldDHandler> logger
            )
        {
            _helper = helper;
            _monthlyHIPFieldMYService = monthlyHIPFieldMYService;
            _unitOfWork = unitOfWork;
            _dateTimeConfigurations = dateTimeConfigurations.Value;
            _dailyAllocatedWellGasProductionService = dailyAllocatedWellGasProductionService;
            _dailyAllocatedWellWaterProductionService = dailyAllocatedWellWaterProductionService;
            _dailyAllocatedWellCondensateProductionService = dailyAllocatedWellCondensateProductionService;
            _dailyHIPSaleService = dailyHIPSaleService;
            _logger = logger;
        }

        /// <summary>
        /// Steps run one after another; the monthly and sale upserts have no try/catch, so an
        /// exception from either stops the chain and skips the base hook, while water and
        /// condensate failures are only logged.
        /// </summary>
        public override async Task OnCreatedAsync(DailyHIPFieldD entity)
        {
            await UpsertMonthlyHIPFieldMYAsync(entity);
            await UpsertDailyAllocatedWellWaterProductionAsync(entity);
            await UpsertDailyAllocatedWellCondensateProductionAsync(entity);
            await UpsertDailyHIPSaleAsync(entity);

            await base.OnCreatedAsync(entity);
        }

        /// <summary>
        /// Same chain as creation; because derived records are found by date, editing a row
        /// refreshes the existing derived rows instead of adding new ones.
        /// </summary>
        public override async Task OnUpdatedAsync(DailyHIPFieldD entity)
        {
            await UpsertMonthlyHIPFieldMYAsync(entity);
            await UpsertDailyAllocatedWellWaterProductionAsync(entity);
            await UpsertDailyAllocatedWellCondensateProductionAsync(entity);
            await UpsertDailyHIPSaleAsync(entity);

            await base.OnUpdatedAsync(entity);
        }

        /// <summary>
        /// Upserts the monthly rollup keyed on the daily row's Month value, which is matched
        /// against the rollup's Date.
        /// </summary>
        private async Task UpsertMonthlyHIPFieldMYAsync(DailyHIPFieldD dailyHIPFieldD)
        {
            // If several rollups share that Date, only the first one returned is recalculated and
            // saved.
            var monthlyHIPFieldMY = await _monthlyHIPFieldMYService.Get().Where(x => x.Date == dailyHIPFieldD.Month).FirstOrDefaultAsync();
            if (monthlyHIPFieldMY == null)
            {
                monthlyHIPFieldMY = new MonthlyHIPFieldMY()
                {
                    Date = dailyHIPFieldD.Month,
                    Month = dailyHIPFieldD.Month,
                };
                // Totals are computed before the insert, so the new row is written once with its
                // figures already filled.
                await CalculateMonthlyHIPFieldMYAsync(monthlyHIPFieldMY);
                await _monthlyHIPFieldMYService.InsertAsync(monthlyHIPFieldMY);
            }
            else
            {
                // Recalculation starts from the stored entity, so any field that the calculation
                // skips keeps its stored value.
                await CalculateMonthlyHIPFieldMYAsync(monthlyHIPFieldMY);
                await _monthlyHIPFieldMYService.UpdateAsync(monthlyHIPFieldMY, monthlyHIPFieldMY.Id);
            }
        }

        /// <summary>
        /// Rebuilds every total from the month's daily rows instead of adding the changed day, so
        /// repeated edits of one day are not counted twice.
        /// </summary>
        private async Task CalculateMonthlyHIPFieldMYAsync(MonthlyHIPFieldMY monthlyHIPFieldMY)
        {
            var hours = 24;
            var hundred = 100;


            var firstDay = monthlyHIPFieldMY.Date;
            // The window is half-open: it starts at the rollup's Date and stops before the
            // helper's first day of the next month, so a row dated exactly at that boundary
            // belongs to the following month.
            var firstDayOfNextMonth = _helper.GetFirstDayOfNextMonth(firstDay);


            // The query loads all matching daily rows into memory; the sums below run over that
            // list.
            var dailyRecords = await _unitOfWork.GetGenericRepository<DailyHIPFieldD>().Get()
                .Where(x => x.Date >= firstDay)
                .Where(x => x.Date < firstDayOfNextMonth)
                .ToListAsync();

            // Days counts stored rows, not calendar days, so a 31-day month with 20 entered rows
            // gives Days = 20.
            monthlyHIPFieldMY.Days = dailyRecords.Count;
            // UpTime is summed in hours and divided by 24; e.g. 20 rows totalling 480 hours give
            // 20 up-time days.
            monthlyHIPFieldMY.UpTimeDays = dailyRecords.Sum(x => x.UpTime) / hours;
            // Guarded against a month with no rows; with the numbers above, 20 / 20 × 100 = 100
            // percent.
            monthlyHIPFieldMY.UpTimePercentage = monthlyHIPFieldMY.Days == 0 ? 0 : monthlyHIPFieldMY.UpTimeDays / monthlyHIPFieldMY.Days * hundred;

            // Enumerable.Sum over nullable values skips null entries and returns 0 for an empty
            // list, so each monthly total is a number even when no daily rows exist.
            monthlyHIPFieldMY.GasExport = dailyRecords.Sum(x => x.GasExport);
            monthlyHIPFieldMY.GasFuel = dailyRecords.Sum(x => x.GasFuel);
            monthlyHIPFieldMY.GasVent = dailyRecords.Sum(x => x.GasVent);
            // GasTotal is export plus fuel plus vent, with a missing part counted as 0; e.g. 800 +
            // 50 + 10 = 860.
            monthlyHIPFieldMY.GasTotal = (monthlyHIPFieldMY.GasExport ?? 0) + (monthlyHIPFieldMY.GasFuel ?? 0) + (monthlyHIPFieldMY.GasVent ?? 0);

            monthlyHIPFieldMY.CondensateExport = dailyRecords.Sum(x => x.CondensateExport);
            // The ratio is assigned only when GasTotal is positive, which avoids dividing by zero;
            // otherwise a recalculated existing rollup keeps its previously stored value. E.g.
            // condensate 86 over gas 860 gives CGR 0.1.
            if (monthlyHIPFieldMY.GasTotal > 0 && monthlyHIPFieldMY.CondensateExport != null)
                monthlyHIPFieldMY.CGR = monthlyHIPFieldMY.CondensateExport / monthlyHIPFieldMY.GasTotal;

            // Water follows the same rule; e.g. 43 water over 860 gas gives WGR 0.05.
            monthlyHIPFieldMY.WaterProduced = dailyRecords.Sum(x => x.WaterProduced);
            if (monthlyHIPFieldMY.GasTotal > 0 && monthlyHIPFieldMY.WaterProduced != null)
                monthlyHIPFieldMY.WGR = monthlyHIPFieldMY.WaterProduced / monthlyHIPFieldMY.GasTotal;
        }

        /// <summary>
        /// Upserts the gas allocation for the daily row's date; any exception is logged with the
        /// method name and swallowed, so a failure here does not reach the caller.
        /// </summary>
        private async Task UpsertDailyAllocatedWellGasProductionAsync(DailyHIPFieldD dailyHIPFieldD)
        {
            try
            {
                // Only the first allocation row with this Date is used.
                var dailyAllocatedWellGasProduction = await _dailyAllocatedWellGasProductionService.Get().Where(x => x.Date == dailyHIPFieldD.Date).FirstOrDefaultAsync();
                if (dailyAllocatedWellGasProduction == null)
                {
                    dailyAllocatedWellGasProduction = new DailyAllocatedWellGasProduction
                    {
                        Date = dailyHIPFieldD.Date,
                        Month = dailyHIPFieldD.Month,
                    };
                    await CalculateDailyAllocatedWellGasProductionAsync(dailyAllocatedWellGasProduction, dailyHIPFieldD);
                    await _dailyAllocatedWellGasProductionService.InsertAsync(dailyAllocatedWellGasProduction);
                }
                else
                {
                    await CalculateDailyAllocatedWellGasProductionAsync(dailyAllocatedWellGasProduction, dailyHIPFieldD);
                    await _dailyAllocatedWellGasProductionService.UpdateAsync(dailyAllocatedWellGasProduction, dailyAllocatedWellGasProduction.Id);
                }
            }
            catch (Exception ex)
            {
                // Structured logging puts the method name and message into named fields and
                // attaches the exception itself.
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(UpsertDailyAllocatedWellGasProductionAsync), ex.Message);
            }
        }

        /// <summary>
        /// Allocates gas per well by scaling each well's estimated daily gas by the fraction of the
        /// day it flowed, then derives area ratios against the combined total.
        /// </summary>
        private async Task CalculateDailyAllocatedWellGasProductionAsync(DailyAllocatedWellGasProduction dailyAllocatedWellGasProduction, DailyHIPFieldD dailyHIPFieldD)
        {
            var hundred = 100;
            // The estimate row is only read, hence AsNoTracking; with no estimate for the date,
            // the per-well fields keep their current values and only totals and ratios are
            // refreshed.
            var data = await _unitOfWork.GetGenericRepository<DailyEstimatedWellGasProduction>().Get()
                 .AsNoTracking()
                 .Where(x => x.Date == dailyAllocatedWellGasProduction.Date)
                 .FirstOrDefaultAsync();
            // TotalHIP mirrors the daily row's GasTotal and is assigned whether or not an estimate
            // exists.
            dailyAllocatedWellGasProduction.TotalHIP = dailyHIPFieldD.GasTotal;
            if (data != null)
            {
                // Each well's flowing hours come from its own calculation table for the same date;
                // these are separate queries run in sequence, and a missing row or null value
                // counts as 0 hours.
                var flowingHoursHL1 = await GetFlowingHourAsync<DailyHL1WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHL2 = await GetFlowingHourAsync<DailyHL2WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHL3 = await GetFlowingHourAsync<DailyHL3WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHL4 = await GetFlowingHourAsync<DailyHL4WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHL5 = await GetFlowingHourAsync<DailyHL5WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHL6 = await GetFlowingHourAsync<DailyHL6WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHL7 = await GetFlowingHourAsync<DailyHL7WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHL8 = await GetFlowingHourAsync<DailyHL8WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHL9 = await GetFlowingHourAsync<DailyHL9WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHL10 = await GetFlowingHourAsync<DailyHL10WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHL11 = await GetFlowingHourAsync<DailyHL11WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHL12 = await GetFlowingHourAsync<DailyHL12WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHM1 = await GetFlowingHourAsync<DailyHM1WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHM2 = await GetFlowingHourAsync<DailyHM2WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHM3 = await GetFlowingHourAsync<DailyHM3WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHM4 = await GetFlowingHourAsync<DailyHM4WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursHM5 = await GetFlowingHourAsync<DailyHM5WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursLA1 = await GetFlowingHourAsync<DailyLA1WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursLA2 = await GetFlowingHourAsync<DailyLA2WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursLA3 = await GetFlowingHourAsync<DailyLA3WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursBU1ST1 = await GetFlowingHourAsync<DailyBU1ST1WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursBU2 = await GetFlowingHourAsync<DailyBU2WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);
                var flowingHoursBU3 = await GetFlowingHourAsync<DailyBU3WellProductionCalculation>(dailyAllocatedWellGasProduction.Date);

                // Allocated = estimate × hours / 24; e.g. an estimate of 12 with 18 flowing hours
                // gives 12 × 0.75 = 9, while a null estimate or 0 hours gives 0.
                dailyAllocatedWellGasProduction.HL1 = (data.HL1 ?? 0) * (flowingHoursHL1 / 24);
                dailyAllocatedWellGasProduction.HL2 = (data.HL2 ?? 0) * (flowingHoursHL2 / 24);
                dailyAllocatedWellGasProduction.HL3 = (data.HL3 ?? 0) * (flowingHoursHL3 / 24);
                dailyAllocatedWellGasProduction.HL4 = (data.HL4 ?? 0) * (flowingHoursHL4 / 24);
                dailyAllocatedWellGasProduction.HL5 = (data.HL5 ?? 0) * (flowingHoursHL5 / 24);
                dailyAllocatedWellGasProduction.HL6 = (data.HL6 ?? 0) * (flowingHoursHL6 / 24);
                dailyAllocatedWellGasProduction.HL7 = (data.HL7 ?? 0) * (flowingHoursHL7 / 24);
                dailyAllocatedWellGasProduction.HL8 = (data.HL8 ?? 0) * (flowingHoursHL8 / 24);
                dailyAllocatedWellGasProduction.HL9 = (data.HL9 ?? 0) * (flowingHoursHL9 / 24);
                dailyAllocatedWellGasProduction.HL10 = (data.HL10 ?? 0) * (flowingHoursHL10 / 24);
                dailyAllocatedWellGasProduction.HL11 = (data.HL11 ?? 0) * (flowingHoursHL11 / 24);
                dailyAllocatedWellGasProduction.HL12 = (data.HL12 ?? 0) * (flowingHoursHL12 / 24);
                dailyAllocatedWellGasProduction.HM1 = (data.HM1 ?? 0) * (flowingHoursHM1 / 24);
                dailyAllocatedWellGasProduction.HM2 = (data.HM2 ?? 0) * (flowingHoursHM2 / 24);
                dailyAllocatedWellGasProduction.HM3 = (data.HM3 ?? 0) * (flowingHoursHM3 / 24);
                dailyAllocatedWellGasProduction.HM4 = (data.HM4 ?? 0) * (flowingHoursHM4 / 24);
                dailyAllocatedWellGasProduction.HM5 = (data.HM5 ?? 0) * (flowingHoursHM5 / 24);
                dailyAllocatedWellGasProduction.LA1 = (data.LA1 ?? 0) * (flowingHoursLA1 / 24);
                dailyAllocatedWellGasProduction.LA2 = (data.LA2 ?? 0) * (flowingHoursLA2 / 24);
                dailyAllocatedWellGasProduction.LA3 = (data.LA3 ?? 0) * (flowingHoursLA3 / 24);
                dailyAllocatedWellGasProduction.BU1ST1 = (data.BU1ST1 ?? 0) * (flowingHoursBU1ST1 / 24);
                dailyAllocatedWellGasProduction.BU2 = (data.BU2 ?? 0) * (flowingHoursBU2 / 24);
                dailyAllocatedWellGasProduction.BU3 = (data.BU3 ?? 0) * (flowingHoursBU3 / 24);
            }

            // TotalSK10 treats a missing FPSO or HIP total as 0; TotalFPSO is not assigned in this
            // class, so it is whatever the stored record already holds.
            dailyAllocatedWellGasProduction.TotalSK10 = (dailyAllocatedWellGasProduction.TotalFPSO ?? 0) + (dailyAllocatedWellGasProduction.TotalHIP ?? 0);
            // Ratios need both parts present and a positive sum, which also rules out division by
            // zero.
            if (dailyAllocatedWellGasProduction.TotalFPSO != null && dailyAllocatedWellGasProduction.TotalHIP != null && dailyAllocatedWellGasProduction.TotalSK10 > 0)
            {
                // The HL group sum includes the HM wells; the BU wells are not summed in either
                // group and fall into the remainder.
                var sumHL = (dailyAllocatedWellGasProduction.HL1 ?? 0) + (dailyAllocatedWellGasProduction.HL2 ?? 0) + (dailyAllocatedWellGasProduction.HL3 ?? 0) + (dailyAllocatedWellGasProduction.HL4 ?? 0) +
                            (dailyAllocatedWellGasProduction.HL5 ?? 0) + (dailyAllocatedWellGasProduction.HL6 ?? 0) + (dailyAllocatedWellGasProduction.HL7 ?? 0) + (dailyAllocatedWellGasProduction.HL8 ?? 0) +
                            (dailyAllocatedWellGasProduction.HL9 ?? 0) + (dailyAllocatedWellGasProduction.HL10 ?? 0) + (dailyAllocatedWellGasProduction.HL11 ?? 0) + (dailyAllocatedWellGasProduction.HL12 ?? 0) +
                            (dailyAllocatedWellGasProduction.HM1 ?? 0) + (dailyAllocatedWellGasProduction.HM2 ?? 0) + (dailyAllocatedWellGasProduction.HM3 ?? 0) + (dailyAllocatedWellGasProduction.HM4 ?? 0) +
                            (dailyAllocatedWellGasProduction.HM5 ??
                            0);
                // E.g. TotalFPSO 40 and TotalHIP 60 give TotalSK10 100, and an HL-plus-HM sum of
                // 50 gives RatioHelang (50 / 100) × 100 = 50.
                dailyAllocatedWellGasProduction.RatioHelang = (sumHL / dailyAllocatedWellGasProduction.TotalSK10) * hundred;

                // With the same total, LA wells summing to 20 give RatioLayang 20.
                var sumLA = (dailyAllocatedWellGasProduction.LA1 ?? 0) + (dailyAllocatedWellGasProduction.LA2 ?? 0) + (dailyAllocatedWellGasProduction.LA3 ?? 0);
                dailyAllocatedWellGasProduction.RatioLayang = (sumLA / dailyAllocatedWellGasProduction.TotalSK10) * hundred;
            }
            // Runs even when the block above was skipped, so on an existing row RatioBeryl is
            // rebuilt from whatever ratios it already holds.
            if (dailyAllocatedWellGasProduction.RatioHelang != null && dailyAllocatedWellGasProduction.RatioLayang != null)
            {
                // Remainder of 100 percent; with the figures above, 100 − 50 − 20 = 30.
                dailyAllocatedWellGasProduction.RatioBeryl = 100 - dailyAllocatedWellGasProduction.RatioHelang - dailyAllocatedWellGasProduction.RatioLayang;
            }
        }

        /// <summary>
        /// Reads FlowingHours from the first calculation row with exactly this date in any table
        /// whose type derives from WellProductionCalculationBase.
        /// </summary>
        private async Task<decimal> GetFlowingHourAsync<T>(DateTimeOffset date)
            where T : WellProductionCalculationBase
        {
            var data = await _unitOfWork.GetGenericRepository<T>().Get()
                .AsNoTracking()
                .Where(x => x.Date == date)
                .Select(x => x.FlowingHours)
                .FirstOrDefaultAsync();
            // No row and a null FlowingHours both become 0, so the caller's allocation for that
            // well becomes 0.
            return data ?? 0;
        }
        /// <summary>
        /// Same upsert pattern as gas, for water; errors are logged and swallowed so the condensate
        /// and sale steps still run.
        /// </summary>
        private async Task UpsertDailyAllocatedWellWaterProductionAsync(DailyHIPFieldD dailyHIPFieldD)
        {
            try
            {
                var dailyAllocatedWellWaterProduction = await _dailyAllocatedWellWaterProductionService.Get().Where(x => x.Date == dailyHIPFieldD.Date).FirstOrDefaultAsync();
                if (dailyAllocatedWellWaterProduction == null)
                {
                    dailyAllocatedWellWaterProduction = new DailyAllocatedWellWaterProduction
                    {
                        Date = dailyHIPFieldD.Date,
                        Month = dailyHIPFieldD.Month,
                    };
                    await CalculateDailyAllocatedWellWaterProductionAsync(dailyAllocatedWellWaterProduction, dailyHIPFieldD);
                    await _dailyAllocatedWellWaterProductionService.InsertAsync(dailyAllocatedWellWaterProduction);
                }
                else
                {
                    await CalculateDailyAllocatedWellWaterProductionAsync(dailyAllocatedWellWaterProduction, dailyHIPFieldD);
                    await _dailyAllocatedWellWaterProductionService.UpdateAsync(dailyAllocatedWellWaterProduction, dailyAllocatedWellWaterProduction.Id);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(UpsertDailyAllocatedWellWaterProductionAsync), ex.Message);
            }
        }

        /// <summary>
        /// Splits the daily row's measured water across wells in proportion to each well's share of
        /// the estimated total, then derives area ratios.
        /// </summary>
        private async Task CalculateDailyAllocatedWellWaterProductionAsync(DailyAllocatedWellWaterProduction dailyAllocatedWellWaterProduction, DailyHIPFieldD dailyHIPFieldD)
        {
            var hundred = 100;
            var data = await _unitOfWork.GetGenericRepository<DailyEstimatedWellWaterProduction>().Get()
                 .AsNoTracking()
                 .Where(x => x.Date == dailyAllocatedWellWaterProduction.Date)
                 .FirstOrDefaultAsync();
            // TotalHIP is the day's measured water and is the quantity being split among the
            // wells.
            dailyAllocatedWellWaterProduction.TotalHIP = dailyHIPFieldD.WaterProduced;
            if (data != null)
            {
                // The divisor is the estimate row's own TotalHIP rather than a sum of its well
                // fields; a null or zero total sets every well to 0 instead of dividing by zero.
                var estimatedTotal = data.TotalHIP ?? 0;
                // Share × measured: e.g. an HL1 estimate of 50 out of an estimated 200 with 80
                // measured gives 50 / 200 × 80 = 20; a null HL1 estimate or null TotalHIP makes
                // the result null through lifted nullable arithmetic.
                dailyAllocatedWellWaterProduction.HL1 = estimatedTotal == 0 ? 0 : ((data.HL1 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HL2 = estimatedTotal == 0 ? 0 : ((data.HL2 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HL3 = estimatedTotal == 0 ? 0 : ((data.HL3 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HL4 = estimatedTotal == 0 ? 0 : ((data.HL4 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HL5 = estimatedTotal == 0 ? 0 : ((data.HL5 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HL6 = estimatedTotal == 0 ? 0 : ((data.HL6 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HL7 = estimatedTotal == 0 ? 0 : ((data.HL7 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HL8 = estimatedTotal == 0 ? 0 : ((data.HL8 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HL9 = estimatedTotal == 0 ? 0 : ((data.HL9 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HL10 = estimatedTotal == 0 ? 0 : ((data.HL10 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HL11 = estimatedTotal == 0 ? 0 : ((data.HL11 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HL12 = estimatedTotal == 0 ? 0 : ((data.HL12 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HL13 = estimatedTotal == 0 ? 0 : ((data.HL13 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HM1 = estimatedTotal == 0 ? 0 : ((data.HM1 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HM2 = estimatedTotal == 0 ? 0 : ((data.HM2 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HM3 = estimatedTotal == 0 ? 0 : ((data.HM3 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HM4 = estimatedTotal == 0 ? 0 : ((data.HM4 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HM5 = estimatedTotal == 0 ? 0 : ((data.HM5 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.HM6 = estimatedTotal == 0 ? 0 : ((data.HM6 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.LA1 = estimatedTotal == 0 ? 0 : ((data.LA1 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.LA2 = estimatedTotal == 0 ? 0 : ((data.LA2 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.LA3 = estimatedTotal == 0 ? 0 : ((data.LA3 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.LA4 = estimatedTotal == 0 ? 0 : ((data.LA4 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.BU1ST1 = estimatedTotal == 0 ? 0 : ((data.BU1ST1 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.BU2 = estimatedTotal == 0 ? 0 : ((data.BU2 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
                dailyAllocatedWellWaterProduction.BU3 = estimatedTotal == 0 ? 0 : ((data.BU3 / estimatedTotal) * dailyAllocatedWellWaterProduction.TotalHIP);
            }

            // Combined total and guard follow the gas method; TotalFPSO again comes from the
            // stored row.
            dailyAllocatedWellWaterProduction.TotalSK10 = (dailyAllocatedWellWaterProduction.TotalFPSO ?? 0) + (dailyAllocatedWellWaterProduction.TotalHIP ?? 0);
            if (dailyAllocatedWellWaterProduction.TotalFPSO != null && dailyAllocatedWellWaterProduction.TotalHIP != null && dailyAllocatedWellWaterProduction.TotalSK10 > 0)
            {
                // This group covers HL1–HL13 and HM1–HM6; the trailing 0 adds nothing to the sum.
                var sumHL = (dailyAllocatedWellWaterProduction.HL1 ?? 0) + (dailyAllocatedWellWaterProduction.HL2 ?? 0) + (dailyAllocatedWellWaterProduction.HL3 ?? 0) + (dailyAllocatedWellWaterProduction.HL4 ?? 0) +
                            (dailyAllocatedWellWaterProduction.HL5 ?? 0) + (dailyAllocatedWellWaterProduction.HL6 ?? 0) + (dailyAllocatedWellWaterProduction.HL7 ?? 0) + (dailyAllocatedWellWaterProduction.HL8 ?? 0) +
                            (dailyAllocatedWellWaterProduction.HL9 ?? 0) + (dailyAllocatedWellWaterProduction.HL10 ?? 0) + (dailyAllocatedWellWaterProduction.HL11 ?? 0) + (dailyAllocatedWellWaterProduction.HL12 ?? 0) +
                            (dailyAllocatedWellWaterProduction.HL13 ?? 0) + (dailyAllocatedWellWaterProduction.HM1 ?? 0) + (dailyAllocatedWellWaterProduction.HM2 ?? 0) + (dailyAllocatedWellWaterProduction.HM3 ?? 0) +
                            (dailyAllocatedWellWaterProduction.HM4 ?? 0) + (dailyAllocatedWellWaterProduction.HM5 ?? 0) + (dailyAllocatedWellWaterProduction.HM6 ?? 0) +
                            0;
                dailyAllocatedWellWaterProduction.RatioHelang = (sumHL / dailyAllocatedWellWaterProduction.TotalSK10) * hundred;

                // Water has a fourth LA well, so LA1–LA4 are summed here.
                var sumLA = (dailyAllocatedWellWaterProduction.LA1 ?? 0) + (dailyAllocatedWellWaterProduction.LA2 ?? 0) + (dailyAllocatedWellWaterProduction.LA3 ?? 0) + (dailyAllocatedWellWaterProduction.LA4 ?? 0);
                dailyAllocatedWellWaterProduction.RatioLayang = (sumLA / dailyAllocatedWellWaterProduction.TotalSK10) * hundred;
            }
            // As with gas, RatioBeryl is rebuilt from the current or stored ratios even when the
            // guarded block did not run.
            if (dailyAllocatedWellWaterProduction.RatioHelang != null && dailyAllocatedWellWaterProduction.RatioLayang != null)
            {
                dailyAllocatedWellWaterProduction.RatioBeryl = 100 - dailyAllocatedWellWaterProduction.RatioHelang - dailyAllocatedWellWaterProduction.RatioLayang;
            }
        }

        /// <summary>
        /// Condensate upsert with the same shape as water; failures are logged and swallowed so the
        /// sale step still runs.
        /// </summary>
        private async Task UpsertDailyAllocatedWellCondensateProductionAsync(DailyHIPFieldD dailyHIPFieldD)
        {
            try
            {
                var dailyAllocatedWellCondensateProduction = await _dailyAllocatedWellCondensateProductionService.Get().Where(x => x.Date == dailyHIPFieldD.Date).FirstOrDefaultAsync();
                if (dailyAllocatedWellCondensateProduction == null)
                {
                    dailyAllocatedWellCondensateProduction = new DailyAllocatedWellCondensateProduction
                    {
                        Date = dailyHIPFieldD.Date,
                        Month = dailyHIPFieldD.Month,
                    };
                    await CalculateDailyAllocatedWellCondensateProductionAsync(dailyAllocatedWellCondensateProduction, dailyHIPFieldD);
                    await _dailyAllocatedWellCondensateProductionService.InsertAsync(dailyAllocatedWellCondensateProduction);
                }
                else
                {
                    await CalculateDailyAllocatedWellCondensateProductionAsync(dailyAllocatedWellCondensateProduction, dailyHIPFieldD);
                    await _dailyAllocatedWellCondensateProductionService.UpdateAsync(dailyAllocatedWellCondensateProduction, dailyAllocatedWellCondensateProduction.Id);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(UpsertDailyAllocatedWellCondensateProductionAsync), ex.Message);
            }
        }

        /// <summary>
        /// Same allocation as water, driven by the daily row's CondensateExport and the condensate
        /// estimates for the date.
        /// </summary>
        private async Task CalculateDailyAllocatedWellCondensateProductionAsync(DailyAllocatedWellCondensateProduction dailyAllocatedWellCondensateProduction, DailyHIPFieldD dailyHIPFieldD)
        {
            var hundred = 100;
            var data = await _unitOfWork.GetGenericRepository<DailyEstimatedWellCondensateProduction>().Get()
                 .AsNoTracking()
                 .Where(x => x.Date == dailyAllocatedWellCondensateProduction.Date)
                 .FirstOrDefaultAsync();
            dailyAllocatedWellCondensateProduction.TotalHIP = dailyHIPFieldD.CondensateExport;
            if (data != null)
            {
                // A null or zero estimated total yields 0 for every well; e.g. an estimate of 30
                // out of 120 with 40 measured gives 30 / 120 × 40 = 10.
                var estimatedTotal = data.TotalHIP ?? 0;
                dailyAllocatedWellCondensateProduction.HL1 = estimatedTotal == 0 ? 0 : ((data.HL1 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HL2 = estimatedTotal == 0 ? 0 : ((data.HL2 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HL3 = estimatedTotal == 0 ? 0 : ((data.HL3 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HL4 = estimatedTotal == 0 ? 0 : ((data.HL4 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HL5 = estimatedTotal == 0 ? 0 : ((data.HL5 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HL6 = estimatedTotal == 0 ? 0 : ((data.HL6 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HL7 = estimatedTotal == 0 ? 0 : ((data.HL7 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HL8 = estimatedTotal == 0 ? 0 : ((data.HL8 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HL9 = estimatedTotal == 0 ? 0 : ((data.HL9 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HL10 = estimatedTotal == 0 ? 0 : ((data.HL10 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HL11 = estimatedTotal == 0 ? 0 : ((data.HL11 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HL12 = estimatedTotal == 0 ? 0 : ((data.HL12 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HL13 = estimatedTotal == 0 ? 0 : ((data.HL13 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HM1 = estimatedTotal == 0 ? 0 : ((data.HM1 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HM2 = estimatedTotal == 0 ? 0 : ((data.HM2 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HM3 = estimatedTotal == 0 ? 0 : ((data.HM3 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HM4 = estimatedTotal == 0 ? 0 : ((data.HM4 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HM5 = estimatedTotal == 0 ? 0 : ((data.HM5 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.HM6 = estimatedTotal == 0 ? 0 : ((data.HM6 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.LA1 = estimatedTotal == 0 ? 0 : ((data.LA1 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.LA2 = estimatedTotal == 0 ? 0 : ((data.LA2 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.LA3 = estimatedTotal == 0 ? 0 : ((data.LA3 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.LA4 = estimatedTotal == 0 ? 0 : ((data.LA4 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.BU1ST1 = estimatedTotal == 0 ? 0 : ((data.BU1ST1 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.BU2 = estimatedTotal == 0 ? 0 : ((data.BU2 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
                dailyAllocatedWellCondensateProduction.BU3 = estimatedTotal == 0 ? 0 : ((data.BU3 / estimatedTotal) * dailyAllocatedWellCondensateProduction.TotalHIP);
            }

            // TotalSK10 and the guarded ratios follow the water method, with the same HL/HM and LA
            // groupings and the BU wells left to RatioBeryl.
            dailyAllocatedWellCondensateProduction.TotalSK10 = (dailyAllocatedWellCondensateProduction.TotalFPSO ?? 0) + (dailyAllocatedWellCondensateProduction.TotalHIP ?? 0);
            if (dailyAllocatedWellCondensateProduction.TotalFPSO != null && dailyAllocatedWellCondensateProduction.TotalHIP != null && dailyAllocatedWellCondensateProduction.TotalSK10 > 0)
            {
                var sumHL = (dailyAllocatedWellCondensateProduction.HL1 ?? 0) + (dailyAllocatedWellCondensateProduction.HL2 ?? 0) + (dailyAllocatedWellCondensateProduction.HL3 ?? 0) + (dailyAllocatedWellCondensateProduction.HL4 ?? 0) +
                            (dailyAllocatedWellCondensateProduction.HL5 ?? 0) + (dailyAllocatedWellCondensateProduction.HL6 ?? 0) + (dailyAllocatedWellCondensateProduction.HL7 ?? 0) + (dailyAllocatedWellCondensateProduction.HL8 ?? 0) +
                            (dailyAllocatedWellCondensateProduction.HL9 ?? 0) + (dailyAllocatedWellCondensateProduction.HL10 ?? 0) + (dailyAllocatedWellCondensateProduction.HL11 ?? 0) + (dailyAllocatedWellCondensateProduction.HL12 ?? 0) +
                            (dailyAllocatedWellCondensateProduction.HL13 ?? 0) + (dailyAllocatedWellCondensateProduction.HM1 ?? 0) + (dailyAllocatedWellCondensateProduction.HM2 ?? 0) + (dailyAllocatedWellCondensateProduction.HM3 ?? 0) +
                            (dailyAllocatedWellCondensateProduction.HM4 ?? 0) + (dailyAllocatedWellCondensateProduction.HM5 ?? 0) + (dailyAllocatedWellCondensateProduction.HM6 ?? 0) +
                            0;
                dailyAllocatedWellCondensateProduction.RatioHelang = (sumHL / dailyAllocatedWellCondensateProduction.TotalSK10) * hundred;

                var sumLA = (dailyAllocatedWellCondensateProduction.LA1 ?? 0) + (dailyAllocatedWellCondensateProduction.LA2 ?? 0) + (dailyAllocatedWellCondensateProduction.LA3 ?? 0) + (dailyAllocatedWellCondensateProduction.LA4 ?? 0);
                dailyAllocatedWellCondensateProduction.RatioLayang = (sumLA / dailyAllocatedWellCondensateProduction.TotalSK10) * hundred;
            }
            // Recomputed from the current or stored ratios, as in the other two allocations.
            if (dailyAllocatedWellCondensateProduction.RatioHelang != null && dailyAllocatedWellCondensateProduction.RatioLayang != null)
            {
                dailyAllocatedWellCondensateProduction.RatioBeryl = 100 - dailyAllocatedWellCondensateProduction.RatioHelang - dailyAllocatedWellCondensateProduction.RatioLayang;
            }
        }

        /// <summary>
        /// Upserts the sale row for the date; unlike the allocation upserts, exceptions here
        /// propagate to the caller.
        /// </summary>
        private async Task UpsertDailyHIPSaleAsync(DailyHIPFieldD dailyHIPFieldD)
        {
            var dailyHIPSale = await _dailyHIPSaleService.Get().Where(x => x.Date == dailyHIPFieldD.Date).FirstOrDefaultAsync();
            if (dailyHIPSale == null)
            {
                dailyHIPSale = new DailyHIPSale
                {
                    Date = dailyHIPFieldD.Date,
                    Month = dailyHIPFieldD.Month,
                };
                // CalculateDailyHIPSale is synchronous and makes no queries, so the same call
                // serves both the insert and update branches without awaiting.
                CalculateDailyHIPSale(dailyHIPSale, dailyHIPFieldD);
                await _dailyHIPSaleService.InsertAsync(dailyHIPSale);
            }
            else
            {
                CalculateDailyHIPSale(dailyHIPSale, dailyHIPFieldD);
                await _dailyHIPSaleService.UpdateAsync(dailyHIPSale, dailyHIPSale.Id);
            }
        }

        /// <summary>
        /// Copies metered gas and condensate from the daily row and derives yields from stream and
        /// net production fields already on the sale record, which this method never assigns.
        /// </summary>
        private static void CalculateDailyHIPSale(DailyHIPSale dailyHIPSale, DailyHIPFieldD dailyHIPFieldD)
        {
            dailyHIPSale.MeteredProductionGas = dailyHIPFieldD.GasExport;
            dailyHIPSale.MeteredProductionCond = dailyHIPFieldD.CondensateExport;

            // Gas yields require positive metered gas; otherwise they keep their stored values.
            if (dailyHIPSale.MeteredProductionGas != null && dailyHIPSale.MeteredProductionGas > 0)
            {
                // Stream yield is stream volume per unit of metered gas; e.g. a stream of 90
                // against 100 metered gives 0.9, and a null stream value gives a null yield.
                dailyHIPSale.YieldGasStreamC1_C4 = dailyHIPSale.GasStreamC1_C4_MMscf / dailyHIPSale.MeteredProductionGas;
                dailyHIPSale.YieldGasStreamC5Plus = dailyHIPSale.GasStreamC5Plus / dailyHIPSale.MeteredProductionGas;

                // Relative excess of net production over metered, with missing net production
                // taken as 0; e.g. net 110 against metered 100 gives (110 − 100) / 100 = 0.1, and
                // a missing net value gives −1.
                dailyHIPSale.ExportYieldC1_C4 = ((dailyHIPSale.TotalNetProductionC1_C4_MMscf ?? 0) - dailyHIPSale.MeteredProductionGas) / dailyHIPSale.MeteredProductionGas;
            }

            // Condensate yields follow the same rule, with metered condensate as the divisor and
            // the same guard against zero or null.
            if (dailyHIPSale.MeteredProductionCond != null && dailyHIPSale.MeteredProductionCond > 0)
            {

                dailyHIPSale.YieldCondStreamC1_C4 = dailyHIPSale.CondensateStreamC1_C4_MMscf / dailyHIPSale.MeteredProductionCond;
                dailyHIPSale.YieldCondStreamC5Plus = dailyHIPSale.CondensateStreamC5Plus / dailyHIPSale.MeteredProductionCond;

                // E.g. net 45 against metered condensate 50 gives (45 − 50) / 50 = −0.1.
                dailyHIPSale.ExportYieldC5Plus = ((dailyHIPSale.TotalNetProductionC5Plus ?? 0) - dailyHIPSale.MeteredProductionCond) / dailyHIPSale.MeteredProductionCond;
            }
        }
    }
}

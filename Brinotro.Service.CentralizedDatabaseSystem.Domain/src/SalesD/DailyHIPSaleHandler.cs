/*
 * Keeps a monthly HIP sales summary in step with the daily HIP sale records. Whenever a daily
 * record is created or updated, the handler finds the monthly row whose Date equals the daily
 * record's Month. It then recomputes that row from every daily record dated inside the month and
 * inserts or updates it. Daily figures are summed per stream, heating values are derived as MMBtu
 * divided by MMscf, and the two streams are added into totals. A second path builds a daily
 * allocated well gas row from a daily sale, turning well volumes into percentage shares of the
 * combined HIP and FPSO total.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD
{
    public class DailyHIPSaleHandler : HandlerBase<DailyHIPSale>
    {
        /// <summary>
        /// Supplies the month boundary dates, used both to bound the daily query and to set Month
        /// on new allocated rows.
        /// </summary>
        private readonly Helper _helper;
        private readonly IGenericService<MonthlyHIPSale> _monthlyHIPSaleService;
        private readonly IGenericService<DailyHIPSale> _dailyHIPSaleService;
        /// <summary>
        /// Daily rows are read through the unit of work's repository, so the monthly recompute
        /// queries the stored daily set directly.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private readonly DateTimeConfigurations _dateTimeConfigurations;
        private readonly IGenericService<DailyAllocatedWellGasProduction> _dailyAllocatedWellGasService;

        public DailyHIPSaleHandler(Helper helper, IGenericService<MonthlyHIPSale> monthlyHIPSaleService, IUnitOfWork unitOfWork, IOptions<DateTimeConfigurations> dateTimeConfigurations, IGenericService<DailyAllocatedWellGasProduction> dailyAllocatedWellGasService)
        {
            _helper = helper;
            _monthlyHIPSaleService = monthlyHIPSaleService;
            _unitOfWork = unitOfWork;
            _dateTimeConfigurations = dateTimeConfigurations.Value;
            _dailyAllocatedWellGasService = dailyAllocatedWellGasService;
        }
        /// <summary>
        /// Runs the monthly recompute before the base hook, so the monthly row is written as part
        /// of handling the create; the update hook below follows the same order.
        /// </summary>
        public override async Task OnCreatedAsync(DailyHIPSale entity)
        {
            await UpsertMonthlyHIPSaleAsync(entity);
            await base.OnCreatedAsync(entity);
        }
        public override async Task OnUpdatedAsync(DailyHIPSale entity)
        {
            await UpsertMonthlyHIPSaleAsync(entity);
            await base.OnUpdatedAsync(entity);
        }
        /// <summary>
        /// The upsert is keyed on the month: the lookup matches MonthlyHIPSale.Date to the daily
        /// record's Month, and a new row gets that same value for both Date and Month. Both
        /// branches call the same recompute, so the monthly figures never depend on the triggering
        /// record alone.
        /// </summary>
        private async Task UpsertMonthlyHIPSaleAsync(DailyHIPSale dailyHIPSale)
        {
            MonthlyHIPSale? monthlyHIPSale = await _monthlyHIPSaleService.Get().Where(x => x.Date == dailyHIPSale.Month).FirstOrDefaultAsync();

            if (monthlyHIPSale == null)
            {
                monthlyHIPSale = new MonthlyHIPSale()
                {
                    Date = dailyHIPSale.Month,
                    Month = dailyHIPSale.Month,
                };

                await CalculateMonthlyHIPSaleAsync(monthlyHIPSale);
                await _monthlyHIPSaleService.InsertAsync(monthlyHIPSale);
            }
            else
            {
                await CalculateMonthlyHIPSaleAsync(monthlyHIPSale);
                await _monthlyHIPSaleService.UpdateAsync(monthlyHIPSale, monthlyHIPSale.Id);
            }
        }
        /// <summary>
        /// Rebuilds every aggregate from scratch from the daily rows dated in the half-open range
        /// from the first day up to, but not including, the first day of the next month. Repeated
        /// calls therefore give the same result, and edits to earlier days are picked up.
        /// </summary>
        private async Task CalculateMonthlyHIPSaleAsync(MonthlyHIPSale monthlyHIPSale)
        {
            DateTimeOffset firstDay = monthlyHIPSale.Date;
            DateTimeOffset firstDayOfNextMonth = _helper.GetFirstDayOfNextMonth(firstDay);

            // AsNoTracking reads the rows without attaching them to the change tracker, since they
            // are only summed here.
            List<DailyHIPSale>? dailyHIPSales = await _unitOfWork
                .GetGenericRepository<DailyHIPSale>()
                .Get()
                .AsNoTracking()
                .Where(x => x.Date >= firstDay)
                .Where(x => x.Date < firstDayOfNextMonth)
                .ToListAsync();

            // Day is the count of daily rows found: 28 rows in the month gives 28. With no rows it
            // is 0, and every sum below is 0.
            monthlyHIPSale.Day = dailyHIPSales.Count;

            // Sum over nullable decimals skips null entries and returns 0 when no entry has a
            // value.
            monthlyHIPSale.GasStreamC1_C4_MMscf = dailyHIPSales.Sum(x => x.GasStreamC1_C4_MMscf);
            monthlyHIPSale.GasStreamC1_C4_MMBtu = dailyHIPSales.Sum(x => x.GasStreamC1_C4_MMBtu);
            monthlyHIPSale.GasStreamC5Plus = dailyHIPSales.Sum(x => x.GasStreamC5Plus);

            // The heating value is only computed when the volume is positive, which prevents
            // division by zero; 10 MMscf and 10,500 MMBtu give 1,050. When the guard fails, the
            // GHV already on the row is left unchanged.
            if (monthlyHIPSale.GasStreamC1_C4_MMscf > 0 && monthlyHIPSale.GasStreamC1_C4_MMBtu.HasValue)
            {
                monthlyHIPSale.GasStreamGHV = monthlyHIPSale.GasStreamC1_C4_MMBtu / monthlyHIPSale.GasStreamC1_C4_MMscf;
            }

            monthlyHIPSale.CondensateStreamC1_C4_MMscf = dailyHIPSales.Sum(x => x.CondensateStreamC1_C4_MMscf);
            monthlyHIPSale.CondensateStreamC1_C4_MMBtu = dailyHIPSales.Sum(x => x.CondensateStreamC1_C4_MMBtu);
            monthlyHIPSale.CondensateStreamC5Plus = dailyHIPSales.Sum(x => x.CondensateStreamC5Plus);

            // The same guard and division apply to the condensate stream.
            if (monthlyHIPSale.CondensateStreamC1_C4_MMscf > 0 && monthlyHIPSale.CondensateStreamC1_C4_MMBtu.HasValue)
            {
                monthlyHIPSale.CondensateStreamGHV = monthlyHIPSale.CondensateStreamC1_C4_MMBtu / monthlyHIPSale.CondensateStreamC1_C4_MMscf;
            }

            // GetValueOrDefault counts a missing stream as 0, so each total is always set; gas 10
            // and condensate 2.5 MMscf give 12.5.
            monthlyHIPSale.TotalNetProductionC1_C4_MMscf = monthlyHIPSale.GasStreamC1_C4_MMscf.GetValueOrDefault() + monthlyHIPSale.CondensateStreamC1_C4_MMscf.GetValueOrDefault();
            monthlyHIPSale.TotalNetProductionC1_C4_MMBtu = monthlyHIPSale.GasStreamC1_C4_MMBtu.GetValueOrDefault() + monthlyHIPSale.CondensateStreamC1_C4_MMBtu.GetValueOrDefault();
            monthlyHIPSale.TotalNetProductionC5Plus = monthlyHIPSale.GasStreamC5Plus.GetValueOrDefault() + monthlyHIPSale.CondensateStreamC5Plus.GetValueOrDefault();
        }

        /// <summary>
        /// Finds the allocated row by exact Date match with the daily sale, then inserts or updates
        /// it. A new row's Month is the first day of that date's month, as returned by the helper.
        /// </summary>
        private async Task UpsertDailyAllocatedWellGasProductionAsync(DailyHIPSale dailyHIPSale)
        {
            var dailyAllocatedWellGas = await _dailyAllocatedWellGasService.Get().Where(x => x.Date == dailyHIPSale.Date).FirstOrDefaultAsync();
            if (dailyAllocatedWellGas == null)
            {
                dailyAllocatedWellGas = new DailyAllocatedWellGasProduction()
                {
                    Date = dailyHIPSale.Date,
                    Month = _helper.GetFirstDayOfCurrentMonth(dailyHIPSale.Date)
                };

                CalculateDailyAllocatedWellGasProduction(dailyAllocatedWellGas, dailyHIPSale);
                await _dailyAllocatedWellGasService.InsertAsync(dailyAllocatedWellGas);
               
            }
            else
            {
                CalculateDailyAllocatedWellGasProduction(dailyAllocatedWellGas, dailyHIPSale);
                await _dailyAllocatedWellGasService.UpdateAsync(dailyAllocatedWellGas, dailyAllocatedWellGas.Id);
            }
        }
        

       

        /// <summary>
        /// Only TotalHIP comes from the sale. TotalFPSO and the per-well values HL1 to HL12, HM1 to
        /// HM5 and LA1 to LA3 are read from the allocated row as it stands.
        /// </summary>
        private void CalculateDailyAllocatedWellGasProduction(DailyAllocatedWellGasProduction dailyAllocatedWellGas, DailyHIPSale dailyHIPSale)
        {
            var TO_PERCENT = 100;

            dailyAllocatedWellGas.TotalHIP = dailyHIPSale.GasStreamC1_C4_MMscf;

            // A missing FPSO total counts as 0 here, but if TotalHIP is null the lifted addition
            // leaves TotalSK10 null.
            dailyAllocatedWellGas.TotalSK10 = dailyAllocatedWellGas.TotalHIP + dailyAllocatedWellGas.TotalFPSO.GetValueOrDefault();

            // Ratios need both totals present and a positive combined total, which also rules out
            // dividing by zero.
            if (dailyAllocatedWellGas.TotalHIP != null && dailyAllocatedWellGas.TotalFPSO != null)
            {
                if (dailyAllocatedWellGas.TotalSK10 > 0)
                {
                    // Each ratio is the summed well volumes as a percentage of TotalSK10, with
                    // missing wells counted as 0; wells summing to 40 over a total of 200 give 20.
                    dailyAllocatedWellGas.RatioHelang = ((dailyAllocatedWellGas.HL1.GetValueOrDefault() +
                        dailyAllocatedWellGas.HL2.GetValueOrDefault() +
                        dailyAllocatedWellGas.HL3.GetValueOrDefault() +
                        dailyAllocatedWellGas.HL4.GetValueOrDefault() +
                        dailyAllocatedWellGas.HL5.GetValueOrDefault() +
                        dailyAllocatedWellGas.HL6.GetValueOrDefault() +
                        dailyAllocatedWellGas.HL7.GetValueOrDefault() +
                        dailyAllocatedWellGas.HL8.GetValueOrDefault() +
                        dailyAllocatedWellGas.HL9.GetValueOrDefault() +
                        dailyAllocatedWellGas.HL10.GetValueOrDefault() +
                        dailyAllocatedWellGas.HL11.GetValueOrDefault() +
                        dailyAllocatedWellGas.HL12.GetValueOrDefault() +
                        dailyAllocatedWellGas.HM1.GetValueOrDefault() +
                        dailyAllocatedWellGas.HM2.GetValueOrDefault() +
                        dailyAllocatedWellGas.HM3.GetValueOrDefault() +
                        dailyAllocatedWellGas.HM4.GetValueOrDefault() +
                        dailyAllocatedWellGas.HM5.GetValueOrDefault()) / dailyAllocatedWellGas.TotalSK10) * TO_PERCENT;

                dailyAllocatedWellGas.RatioLayang = ((dailyAllocatedWellGas.LA1.GetValueOrDefault() +
                    dailyAllocatedWellGas.LA2.GetValueOrDefault() +
                    dailyAllocatedWellGas.LA3.GetValueOrDefault()) / dailyAllocatedWellGas.TotalSK10) * TO_PERCENT;

                }
            }

            // The remaining share goes to RatioBeryl; Helang 20 and Layang 30 give 50. If the
            // ratios were not recomputed above, any values already on the row are used.
            if (dailyAllocatedWellGas.RatioHelang != null && dailyAllocatedWellGas.RatioLayang != null)
            {
                dailyAllocatedWellGas.RatioBeryl = TO_PERCENT - dailyAllocatedWellGas.RatioHelang - dailyAllocatedWellGas.RatioLayang;
            }

        }
    }
}

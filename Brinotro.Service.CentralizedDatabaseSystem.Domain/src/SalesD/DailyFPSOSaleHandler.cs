/*
 * Keeps a monthly FPSO sale summary in step with its daily rows. On each create or update of a
 * daily sale, it finds the monthly row whose Date equals the daily record's Month, or builds a new
 * one. The monthly figures are then rebuilt by re-reading every daily row in that month rather
 * than by adding the changed row's values, so editing the same day twice does not double-count.
 * The result is inserted or updated through the monthly service.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;

public class DailyFPSOSaleHandler : HandlerBase<DailyFPSOSale>
{
    private readonly Helpers.Helper _helper;
    private readonly IGenericService<MonthlyFPSOSale> _monthlyFPSOSaleService;
    private readonly UnitOfWorks.IUnitOfWork _unitOfWork;
    private readonly DateTimeConfigurations _dateTimeConfigurations;

    public DailyFPSOSaleHandler(
        Helpers.Helper helper,
        IGenericService<MonthlyFPSOSale> monthlyFPSOSaleService,
        UnitOfWorks.IUnitOfWork unitOfWork,
        IOptions<DateTimeConfigurations> dateTimeConfigurations)
    {
        _helper = helper;
        _monthlyFPSOSaleService = monthlyFPSOSaleService;
        _unitOfWork = unitOfWork;
        _dateTimeConfigurations = dateTimeConfigurations.Value;
    }

    public override async Task OnCreatedAsync(DailyFPSOSale entity)
    {
        await UpsertMonthlyFPSOSaleAsync(entity);
        await base.OnCreatedAsync(entity);
    }

    public override async Task OnUpdatedAsync(DailyFPSOSale entity)
    {
        await UpsertMonthlyFPSOSaleAsync(entity);
        await base.OnUpdatedAsync(entity);
    }

    /// <summary>
    /// Upserting means Update or Insert
    /// </summary>
    private async Task UpsertMonthlyFPSOSaleAsync(DailyFPSOSale dailyFPSOSale)
    {
        // The match uses exact equality, so the monthly Date and the daily Month must be the same
        // instant for the existing row to be found; otherwise a new monthly row is inserted.
        var monthlyFPSOSale = await _monthlyFPSOSaleService.Get()
            .Where(x => x.Date == dailyFPSOSale.Month)
            .FirstOrDefaultAsync();

        if (monthlyFPSOSale == null)
        {
            monthlyFPSOSale = new MonthlyFPSOSale
            {
                Date = dailyFPSOSale.Month,
                Month = dailyFPSOSale.Month
            };

            await CalculateMonthlyFPSOSaleAsync(monthlyFPSOSale);
            await _monthlyFPSOSaleService.InsertAsync(monthlyFPSOSale);
        }
        else
        {
            await CalculateMonthlyFPSOSaleAsync(monthlyFPSOSale);
            await _monthlyFPSOSaleService.UpdateAsync(monthlyFPSOSale, monthlyFPSOSale.Id);
        }
    }

    private async Task CalculateMonthlyFPSOSaleAsync(MonthlyFPSOSale monthlyFPSOSale)
    {
        var firstDay = monthlyFPSOSale.Date;
        var firstDayOfNextMonth = _helper.GetFirstDayOfNextMonth(firstDay);

        // The range is half-open, so a row dated exactly on the next month's first day is counted
        // only in that month. AsNoTracking fits because these rows are only summed, never changed.
        List<DailyFPSOSale> all = await _unitOfWork.GetGenericRepository<DailyFPSOSale>().Get()
            .AsNoTracking()
            .Where(x => x.Date >= firstDay)
            .Where(x => x.Date < firstDayOfNextMonth)
            .ToListAsync();

        monthlyFPSOSale.Day = all.Count;
        monthlyFPSOSale.GasStreamC1_C4_MMscf = all.Sum(x => x.GasStreamC1_C4_MMscf);
        monthlyFPSOSale.GasStreamC1_C4_MMBtu = all.Sum(x => x.GasStreamC1_C4_MMBtu);
        monthlyFPSOSale.GasStreamC5Plus = all.Sum(x => x.GasStreamC5Plus);

        // The MMscf > 0 test prevents a divide-by-zero. For example, 3000 MMBtu over 3 MMscf gives
        // a GHV of 1000. When the test fails, GHV keeps whatever value the row already had.
        if (monthlyFPSOSale.GasStreamC1_C4_MMscf > 0 && monthlyFPSOSale.GasStreamC1_C4_MMBtu != null)
            monthlyFPSOSale.GasStreamGHV = monthlyFPSOSale.GasStreamC1_C4_MMBtu / monthlyFPSOSale.GasStreamC1_C4_MMscf;
    }
}

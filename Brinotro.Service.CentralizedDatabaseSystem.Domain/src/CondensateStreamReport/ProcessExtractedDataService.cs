/*
 * Takes a parsed condensate stream report and finds or creates the DailyHIPSale row for its date.
 * It overwrites the row's condensate stream figures from the text values. From those and the row's
 * existing gas stream figures it recomputes the net production totals, and the condensate heating
 * value when the volume is positive. When metered condensate production is positive it also
 * recomputes the yields. It then inserts or updates the row, returning false only when the date
 * cannot be parsed.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateStreamReport;

/// <summary>
/// Writes the condensate stream figures of the day's DailyHIPSale (the ones the gas metering processor
/// reads but never sets) and recomputes the net production totals and the condensate yields.
/// </summary>
public class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<CondensateStreamReport>, IProcessExtractedDataService<CondensateStreamReport>
{
    private readonly ILogger<ProcessExtractedDataService> _logger;
    private readonly IUserIdentity _userIdentity;
    private readonly IGenericService<DailyHIPSale> _dailyHIPSaleService;
    private readonly Helper _helper;

    /// <summary>
    /// The day comes before the month, each with one or two digits, followed by a 24-hour time.
    /// </summary>
    private const string DateTimeFormat = "d/M/yyyy HH:mm:ss";

    public ProcessExtractedDataService(ILogger<ProcessExtractedDataService> logger, Helper helper, IUserIdentity userIdentity,
        IGenericService<DailyHIPSale> dailyHIPSaleService, IUnitOfWork unitOfWork) : base(unitOfWork, logger)
    {
        _logger = logger;
        _helper = helper;
        _userIdentity = userIdentity;
        _dailyHIPSaleService = dailyHIPSaleService;
    }

    public override DateTimeOffset? GetDate(CondensateStreamReport model)
    {
        var date = _helper.ConvertToDateTimeOffsetWithoutTimezone(model.Date, DateTimeFormat);
        // The time of day is dropped, so the lookup date is midnight of the report day after the
        // timezone calculation.
        return date is null ? null : _helper.CalculateDateTimeWithTimezone(date.Value.Date);
    }

    public async Task<bool> UpsertExtractedDataAsync(CondensateStreamReport model, CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Start process extracted data for report {report}", nameof(CondensateStreamReport));
        // Records the source file path as the acting identity for the write below.
        _userIdentity.UniqueName = model.FilePath;

        var date = GetDate(model);
        if (date is null)
        {
            _logger.LogError("Unable to convert date value {extractedDate} | {DateFormat}", model.Date, DateTimeFormat);
            return false;
        }

        // Exact equality on Date, so the stored row must hold the same midnight value that GetDate
        // produces.
        var dailyHIPSale = await _dailyHIPSaleService.Get().Where(x => x.Date == date.Value).FirstOrDefaultAsync(cancellationToken);
        var isNew = dailyHIPSale is null;
        // isNew is taken before the placeholder is created, because it decides between insert and
        // update at the end.
        dailyHIPSale ??= new DailyHIPSale { Date = date.Value };

        // Cubic metres are converted to thousands of cubic feet, then divided by 1000. For
        // example, 1000 gives 35.31467 and rounds to 35.315. A null result from ToDecimal counts
        // as 0.
        dailyHIPSale.CondensateStreamC1_C4_MMscf = Math.Round((model.StdVolC1C4.ToDecimal() ?? 0) * 35.31467m / 1000, 3);
        dailyHIPSale.CondensateStreamC1_C4_MMBtu = Math.Round(model.EnergyC1C4Mbtu.ToDecimal() ?? 0, 3);
        dailyHIPSale.CondensateStreamC5Plus = Math.Round(model.LiqStdVolC5PlusBbl.ToDecimal() ?? 0, 3);
        // This guards the division. With a zero volume the previous GHV stays as it was instead of
        // being reset. Example: 36000 MMBtu over 35.315 MMscf gives about 1019.4.
        if (dailyHIPSale.CondensateStreamC1_C4_MMscf > 0)
        {
            dailyHIPSale.CondensateStreamGHV = dailyHIPSale.CondensateStreamC1_C4_MMBtu / dailyHIPSale.CondensateStreamC1_C4_MMscf;
        }

        // Missing gas stream figures count as zero, so totals are written even before the gas side
        // of the day is filled.
        dailyHIPSale.TotalNetProductionC1_C4_MMscf = dailyHIPSale.GasStreamC1_C4_MMscf.GetValueOrDefault() + dailyHIPSale.CondensateStreamC1_C4_MMscf.GetValueOrDefault();
        dailyHIPSale.TotalNetProductionC1_C4_MMBtu = dailyHIPSale.GasStreamC1_C4_MMBtu.GetValueOrDefault() + dailyHIPSale.CondensateStreamC1_C4_MMBtu.GetValueOrDefault();
        dailyHIPSale.TotalNetProductionC5Plus = dailyHIPSale.GasStreamC5Plus.GetValueOrDefault() + dailyHIPSale.CondensateStreamC5Plus.GetValueOrDefault();

        // Yields divide by metered production, so they are only recomputed when it is positive and
        // otherwise keep their earlier values. Example: total C5+ 1200 against metered 1000 gives
        // an export yield of 0.2.
        if (dailyHIPSale.MeteredProductionCond is not null && dailyHIPSale.MeteredProductionCond > 0)
        {
            dailyHIPSale.YieldCondStreamC1_C4 = dailyHIPSale.CondensateStreamC1_C4_MMscf / dailyHIPSale.MeteredProductionCond;
            dailyHIPSale.YieldCondStreamC5Plus = dailyHIPSale.CondensateStreamC5Plus / dailyHIPSale.MeteredProductionCond;
            dailyHIPSale.ExportYieldC5Plus = (dailyHIPSale.TotalNetProductionC5Plus - dailyHIPSale.MeteredProductionCond) / dailyHIPSale.MeteredProductionCond;
        }

        if (isNew)
        {
            await _dailyHIPSaleService.InsertAsync(dailyHIPSale);
        }
        else
        {
            await _dailyHIPSaleService.UpdateAsync(dailyHIPSale, dailyHIPSale.Id);
        }

        return true;
    }
}

/*
 * Turns one extracted PIMS and MET report into two daily records, a DailyGasMetering row and a
 * DailyHIPSale row, both dated the day before the date read from the report's Date text.
 * UpsertExtractedDataAsync opens a DI scope, puts the report's file path on the scoped user
 * identity, resolves generic services for both entity types and passes them to
 * ProcessDailyGasMeteringDataAsync. That method finds or creates the metering row for the target
 * date, fills its three daily totals and saves it. It then upserts the sale row for the same date,
 * summing three streams and combining them with figures already stored on that row. Exceptions are
 * logged and rethrown.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Text.RegularExpressions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PIMSAndMETReport;

public class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<PIMSAndMETReport>, IProcessExtractedDataService<PIMSAndMETReport>
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<ProcessExtractedDataService> _logger;
    private readonly Helper _helper;
    private const string HIPDieselStock = "HIP Diesel Stock (litre)";
    /// <summary>
    /// Six digits: two each for day, month and two-digit year.
    /// </summary>
    private const string DateTimeFormat = "ddMMyy";
    /// <summary>
    /// Matches the first run of six consecutive digits, so a longer run yields only its first six
    /// digits.
    /// </summary>
    private readonly Regex _dateRegex = new("(\\d{6})");

    public ProcessExtractedDataService(
        IServiceProvider serviceProvider, 
        ILogger<ProcessExtractedDataService> logger,
        Helper helper,
        IUnitOfWork unitOfWork) : base(unitOfWork, logger)
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
        _helper = helper;
    }

    /// <summary>
    /// Every report passes validation here.
    /// </summary>
    public override Task<bool> ValidateAsync(PIMSAndMETReport model, CancellationToken cancellationToken = default)
    {
        return Task.FromResult(true);
    }

    /// <summary>
    /// Insert or update extracted report data
    /// </summary>
    public async Task<bool> UpsertExtractedDataAsync(PIMSAndMETReport model, CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.LogInformation("Start process extracted data for report {report}", nameof(PIMSAndMETReport));

            var data = model;

            // The identity and both services come from this one scope, so the identity is given
            // the file path before the services are resolved.
            using var scope = _serviceProvider.CreateScope();
            var identity = scope.ServiceProvider.GetRequiredService<IUserIdentity>();
            identity.UniqueName = data.FilePath;

            var gasMeteringService = scope.ServiceProvider.GetRequiredService<IGenericService<DailyGasMetering>>();
            var hipSaleService = scope.ServiceProvider.GetRequiredService<IGenericService<DailyHIPSale>>();
            
            await ProcessDailyGasMeteringDataAsync(data, gasMeteringService, hipSaleService, cancellationToken);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
            // Rethrowing keeps the original stack trace, and true is returned only when the whole
            // upsert finished.
            throw;
        }

        _logger.LogInformation("Done process extracted data for report {report}", nameof(PIMSAndMETReport));
        return true;
    }

    public override DateTimeOffset? GetDate(PIMSAndMETReport model)
    {
        // Passes the raw Date text straight to the helper, without first pulling out the six-digit
        // run as ProcessDailyGasMeteringDataAsync does.
        return _helper.ConvertToDateTimeOffset(model.Date, DateTimeFormat);
    }

    private async Task ProcessDailyGasMeteringDataAsync(
        PIMSAndMETReport data, 
        IGenericService<DailyGasMetering> genericService,
        IGenericService<DailyHIPSale> dailyHIPSaleService,
        CancellationToken cancellationToken = default)
    {
        // Null when the Date text holds no six-digit run.
        var date = GetDate(data.Date);
        // Values are stored against the day before the report date, and .Value throws if the
        // helper returns no date.
        var targetDate = _helper.ConvertToDateTimeOffset(date, DateTimeFormat)!.Value.AddDays(-1);
        // If several rows share the date, only the first one returned is updated.
        var dailyGasMetering = await genericService.Get()
            .Where(x => x.Date == targetDate)
            .FirstOrDefaultAsync();

        if (dailyGasMetering == null)
        {
            dailyGasMetering = new DailyGasMetering
            {
                Date = targetDate
            };

            // Both branches fill the same fields, so a new row differs from an updated one only in
            // getting its Date set here.
            CalculateDailyGasMetering(dailyGasMetering, data);

            _logger.LogDebug("Create new DailyGasMetering. DailyGasMetering={@DailyGasMetering}", dailyGasMetering);

            await genericService.InsertAsync(dailyGasMetering);
        }
        else
        {
            CalculateDailyGasMetering(dailyGasMetering, data);

            _logger.LogDebug("Update DailyGasMetering. DailyGasMetering={@DailyGasMetering}", dailyGasMetering);

            await genericService.UpdateAsync(dailyGasMetering, dailyGasMetering.Id);
        }

        // The sale row is keyed on the metering row's Date, so both records always share the same
        // day.
        await UpsertDailyHIPSalesAsync(dailyGasMetering, data, dailyHIPSaleService);
    }

    private void CalculateDailyGasMetering(
        DailyGasMetering dailyGasMetering, 
        PIMSAndMETReport data)
    {
        // ToDecimal returns a nullable value, so text that does not parse overwrites a stored
        // total with null.
        dailyGasMetering.StdVolC1_C4 = data.DailyTotalStdVolC1C4.ToDecimal();
        dailyGasMetering.EnergyC1_C4 = data.DailyTotalEnergyC1C4.ToDecimal();
        dailyGasMetering.LiqStdVolC5Plus = data.DailyTotalLiqStdVolC5P.ToDecimal();
    }

    private async Task UpsertDailyHIPSalesAsync(
        DailyGasMetering dailyGasMetering,
        PIMSAndMETReport data,
        IGenericService<DailyHIPSale> genericService)
    {
        // Looked up by the same target date; a missing row is created, and otherwise the first
        // match is updated.
        var dailyHIPSale = await genericService.Get()
            .Where(x => x.Date == dailyGasMetering.Date)
            .FirstOrDefaultAsync();

        if (dailyHIPSale == null)
        {
            dailyHIPSale = new DailyHIPSale
            {
                Date = dailyGasMetering.Date
            };

            CalculateDailyHIPSales(dailyHIPSale, data, dailyGasMetering);

            _logger.LogDebug("Create new DailyHIPSale. DailyHIPSale={@DailyHIPSale}", dailyHIPSale);

            await genericService.InsertAsync(dailyHIPSale);
        }
        else
        {
            CalculateDailyHIPSales(dailyHIPSale, data, dailyGasMetering);

            _logger.LogDebug("Update DailyHIPSale. DailyHIPSale={@DailyHIPSale}", dailyHIPSale);

            await genericService.UpdateAsync(dailyHIPSale, dailyHIPSale.Id);
        }
    }

    private void CalculateDailyHIPSales(
        DailyHIPSale dailyHIPSale,
        PIMSAndMETReport data,
        DailyGasMetering dailyGasMetering)
    {
        // Each stream that does not parse counts as zero; the sum is scaled by cubic feet per
        // cubic metre and divided by 1000. Example: streams 100, 200 and empty give 300 × 35.31467
        // / 1000 = 10.594401, rounded to 10.594.
        dailyHIPSale.GasStreamC1_C4_MMscf = Math.Round(
            ((data.GP_Std_Vol_C1_C4_skm3_Stream1.ToDecimal() ?? 0) + (data.GP_Std_Vol_C1_C4_skm3_Stream2.ToDecimal() ?? 0) + (data.GP_Std_Vol_C1_C4_skm3_Stream3.ToDecimal() ?? 0)) 
                * 35.31467m / 1000, 3);

        // Energy is the plain sum of the three streams, rounded to three places.
        dailyHIPSale.GasStreamC1_C4_MMBtu = Math.Round(
            (data.GP_Energy_C1_C4_Mbtu_Stream1.ToDecimal() ?? 0) + (data.GP_Energy_C1_C4_Mbtu_Stream2.ToDecimal() ?? 0) + (data.GP_Energy_C1_C4_Mbtu_Stream3.ToDecimal() ?? 0),
            3);

        dailyHIPSale.GasStreamC5Plus = Math.Round(
            (data.GP_Liq_Std_Vol_C5plus_bbl_Stream1.ToDecimal() ?? 0) + (data.GP_Liq_Std_Vol_C5plus_bbl_Stream2.ToDecimal() ?? 0) + (data.GP_Liq_Std_Vol_C5plus_bbl_Stream3.ToDecimal() ?? 0),
            3);

        // The heating value is only recomputed when volume is positive; otherwise an existing row
        // keeps its earlier value and a new row leaves it unset.
        if (dailyHIPSale.GasStreamC1_C4_MMscf > 0)
        {
            dailyHIPSale.GasStreamGHV = Math.Round(dailyHIPSale.GasStreamC1_C4_MMBtu.Value / dailyHIPSale.GasStreamC1_C4_MMscf.Value, 3);
        }

        // The condensate fields are never set in this class, so totals add whatever is already
        // stored on the row, with null counted as zero.
        dailyHIPSale.TotalNetProductionC1_C4_MMscf = (dailyHIPSale.GasStreamC1_C4_MMscf ?? 0) + (dailyHIPSale.CondensateStreamC1_C4_MMscf ?? 0);
        dailyHIPSale.TotalNetProductionC1_C4_MMBtu = (dailyHIPSale.GasStreamC1_C4_MMBtu ?? 0) + (dailyHIPSale.CondensateStreamC1_C4_MMBtu ?? 0);
        dailyHIPSale.TotalNetProductionC5Plus = (dailyHIPSale.GasStreamC5Plus ?? 0) + (dailyHIPSale.CondensateStreamC5Plus ?? 0);

        // Metered production is not written here either; the yields are computed only when a
        // positive metered value is already on the row, and they are left unrounded.
        if (dailyHIPSale.MeteredProductionGas.HasValue)
        {
            if (dailyHIPSale.MeteredProductionGas > 0)
            {
                // Example: gas volume 10.594 against metered 10 gives a yield of 1.0594, and with
                // no condensate the export yield is (10.594 − 10) / 10 = 0.0594.
                dailyHIPSale.YieldGasStreamC1_C4 = dailyHIPSale.GasStreamC1_C4_MMscf / dailyHIPSale.MeteredProductionGas;
                dailyHIPSale.YieldGasStreamC5Plus = dailyHIPSale.GasStreamC5Plus / dailyHIPSale.MeteredProductionGas;
                dailyHIPSale.ExportYieldC1_C4 = (dailyHIPSale.TotalNetProductionC1_C4_MMscf - dailyHIPSale.MeteredProductionGas) / dailyHIPSale.MeteredProductionGas;
            }
        }

        if (dailyHIPSale.MeteredProductionCond.HasValue)
        {
            if (dailyHIPSale.MeteredProductionCond > 0)
            {
                // Same ratio for the C5+ liquids, measured against metered condensate.
                dailyHIPSale.ExportYieldC5Plus = (dailyHIPSale.TotalNetProductionC5Plus - dailyHIPSale.MeteredProductionCond) / dailyHIPSale.MeteredProductionCond;
            }
        }
    }

    private decimal GetStreamAverage(string? stream1Data, string? stream2Data, string? stream3Data)
    {
        var values = new List<decimal>();

        var parsedStream1Data = stream1Data.ToDecimal();
        if (parsedStream1Data.HasValue)
            values.Add(parsedStream1Data.Value);

        var parsedStream2Data = stream2Data.ToDecimal();
        if (parsedStream2Data.HasValue)
            values.Add(parsedStream2Data.Value);

        var parsedStream3Data = stream3Data.ToDecimal();
        if (parsedStream3Data.HasValue)
            values.Add(parsedStream3Data.Value);

        return values.Average();
    }

    /// <summary>
    /// Returns the first six-digit run in the text, or null when there is none.
    /// </summary>
    private string? GetDate(string date)
    {
        var match = _dateRegex.Match(date);
        if (match.Success)
            return match.Value;

        return null;
    }
}

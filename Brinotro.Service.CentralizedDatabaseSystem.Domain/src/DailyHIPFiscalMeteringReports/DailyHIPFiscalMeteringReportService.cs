using Brinotro.Core.Domain.Identities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;
using Microsoft.EntityFrameworkCore;
using System.Reflection;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;

/// <summary>
/// Edits one jsonb section of the day's latest HIP fiscal metering report and saves it through the
/// generic service, so the report handler (revision, ticket, approval) runs as for any update. The
/// original values of a day are those of its revision 0, the one the extracted reports write.
/// </summary>
public class DailyHIPFiscalMeteringReportService : IDailyHIPFiscalMeteringReportService
{
    private const string Station = "Station";
    private const string CalculatedStation = "CalculatedStation";

    private readonly IGenericService<DailyHIPFiscalMeteringReport> _dailyHIPFiscalMeteringReportService;
    private readonly ILogger<DailyHIPFiscalMeteringReportService> _logger;
    private readonly IUserIdentity _userIdentity;

    public DailyHIPFiscalMeteringReportService(IGenericService<DailyHIPFiscalMeteringReport> dailyHIPFiscalMeteringReportService, ILogger<DailyHIPFiscalMeteringReportService> logger, IUserIdentity userIdentity)
    {
        _dailyHIPFiscalMeteringReportService = dailyHIPFiscalMeteringReportService;
        _logger = logger;
        _userIdentity = userIdentity;
    }

    public async Task RevertDataToOriginalValueAsync(DateTime reportDate, DailyHIPFiscalMeteringReportSection section, CancellationToken cancellationToken = default)
    {
        var report = await GetLatestReportAsync(reportDate, cancellationToken);
        var original = await _dailyHIPFiscalMeteringReportService.Get().AsNoTracking()
            .Where(x => x.Date == reportDate.Date && x.Revision == 0)
            .FirstOrDefaultAsync(cancellationToken);
        var target = GetSection(report, section);
        var source = original == null ? null : GetSection(original, section);
        if (target == null || source == null)
        {
            _logger.LogInformation("Method={Method} Section={Section} Date={Date} has no original value.", nameof(RevertDataToOriginalValueAsync), section, reportDate);
            return;
        }

        foreach (var property in GetFigures(target, section))
        {
            property.SetValue(target, property.GetValue(source));
        }

        await _dailyHIPFiscalMeteringReportService.UpdateAsync(report, report.Id);
    }

    public async Task TransferCalculatedStationDataToStationAsync(DateTime reportDate, DailyHIPFiscalMeteringReportSection section, CancellationToken cancellationToken = default)
    {
        var report = await GetLatestReportAsync(reportDate, cancellationToken);
        var target = GetSection(report, section);
        if (target == null)
        {
            return;
        }

        // XCalculatedStation -> XStation for every figure of the section.
        foreach (var calculated in target.GetType().GetProperties().Where(x => x.Name.EndsWith(CalculatedStation)))
        {
            var station = target.GetType().GetProperty(calculated.Name[..^CalculatedStation.Length] + Station);
            station?.SetValue(target, calculated.GetValue(target));
        }

        await _dailyHIPFiscalMeteringReportService.UpdateAsync(report, report.Id);
    }

    public async Task ZerorizeValueAsync(DateTime reportDate, DailyHIPFiscalMeteringReportSection section, CancellationToken cancellationToken = default)
    {
        var report = await GetLatestReportAsync(reportDate, cancellationToken);
        var target = GetSection(report, section);
        if (target == null)
        {
            return;
        }

        foreach (var property in GetFigures(target, section))
        {
            property.SetValue(target, 0m);
        }

        await _dailyHIPFiscalMeteringReportService.UpdateAsync(report, report.Id);
    }

    /// <summary>
    /// Each key names a workspace file id of the report's Evaluation (e.g. HIPGasMeteringReportWorkspaceFileId).
    /// The update runs under this method's name as the identity, which the report handler lets
    /// write file ids in place without a new revision.
    /// </summary>
    public async Task UpdateReportFileIdAsync(long id, ICollection<KeyValuePair<string, Guid>> reportFileIds, CancellationToken cancellationToken = default)
    {
        var report = await _dailyHIPFiscalMeteringReportService.Get().AsNoTracking().FirstOrDefaultAsync(x => x.Id == id, cancellationToken)
            ?? throw new KeyNotFoundException($"{nameof(DailyHIPFiscalMeteringReport)} {id} not found.");
        report.Evaluation ??= new Evaluation();

        foreach (var reportFileId in reportFileIds ?? [])
        {
            var property = typeof(Evaluation).GetProperty(reportFileId.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property?.PropertyType == typeof(Guid?))
            {
                property.SetValue(report.Evaluation, reportFileId.Value);
            }
        }

        _userIdentity.UniqueName = nameof(UpdateReportFileIdAsync);
        await _dailyHIPFiscalMeteringReportService.UpdateAsync(report, report.Id);
    }

    /// <summary>
    /// The ticket: the condensate mass and standard volume that escaped through the counted events
    /// (FI3200 cumulative differences) are taken off stream 1 of the daily totals, which the
    /// report handler's station sums then add up. Stream 1 is counted from the station figure as
    /// read less stream 2, so applying the ticket again gives the same figures, not a second
    /// deduction. A day without counted events keeps its streams as metered.
    /// </summary>
    public void CalculateCondensateMeteringTicket(DailyHIPFiscalMeteringReport dailyHIPFiscal, List<CondensateMeteringEvent> meteringEvents)
    {
        var dailyTotal = dailyHIPFiscal.DailyOilMetering?.DailyTotal;
        if (dailyTotal == null || meteringEvents.Count == 0)
        {
            return;
        }

        var escapedMass = meteringEvents.Sum(x => x.FI3200_CU_MASS_Diff.GetValueOrDefault());
        var escapedVolume = meteringEvents.Sum(x => x.FI3200_CU_VOL_Diff.GetValueOrDefault());
        SetStream1FromStation(dailyTotal, escapedMass, escapedVolume);
    }

    /// <summary>
    /// A zero ticket: stream 1 goes back to the station figure as read less stream 2, so the station
    /// sums equal the metered station totals.
    /// </summary>
    public void ZeroiseCondensateMeteringTicket(DailyHIPFiscalMeteringReport dailyHIPFiscal, List<CondensateMeteringEvent> meteringEvents)
    {
        var dailyTotal = dailyHIPFiscal.DailyOilMetering?.DailyTotal;
        if (dailyTotal == null)
        {
            return;
        }

        SetStream1FromStation(dailyTotal, 0m, 0m);
    }

    /// <summary>
    /// Without a station figure as read there is nothing to count from, and stream 1 is left as it is.
    /// </summary>
    private static void SetStream1FromStation(DailyOilMeteringReport.OilMeteringTotal dailyTotal, decimal escapedMass, decimal escapedVolume)
    {
        dailyTotal.MassStream1 = dailyTotal.MassStation - dailyTotal.MassStream2.GetValueOrDefault() - escapedMass ?? dailyTotal.MassStream1;
        dailyTotal.StdVolumeSM3Stream1 = dailyTotal.StdVolumeSM3Station - dailyTotal.StdVolumeSM3Stream2.GetValueOrDefault() - escapedVolume ?? dailyTotal.StdVolumeSM3Stream1;
    }

    private async Task<DailyHIPFiscalMeteringReport> GetLatestReportAsync(DateTime reportDate, CancellationToken cancellationToken)
    {
        return await _dailyHIPFiscalMeteringReportService.Get().AsNoTracking()
            .Where(x => x.Date == reportDate.Date && x.IsLatest)
            .FirstOrDefaultAsync(cancellationToken)
            ?? throw new KeyNotFoundException($"{nameof(DailyHIPFiscalMeteringReport)} of {reportDate:yyyy-MM-dd} not found.");
    }

    /// <summary>
    /// The figures of a section; the stream sections of the condensate daily totals take only that
    /// stream's figures.
    /// </summary>
    private static IEnumerable<PropertyInfo> GetFigures(object target, DailyHIPFiscalMeteringReportSection section)
    {
        var figures = target.GetType().GetProperties().Where(x => x.CanWrite && x.PropertyType == typeof(decimal?));
        return section switch
        {
            DailyHIPFiscalMeteringReportSection.CondensateExportDailyTotalsStream1 => figures.Where(x => x.Name.EndsWith("Stream1")),
            DailyHIPFiscalMeteringReportSection.CondensateExportDailyTotalsStream2 => figures.Where(x => x.Name.EndsWith("Stream2")),
            _ => figures
        };
    }

    private static object GetSection(DailyHIPFiscalMeteringReport report, DailyHIPFiscalMeteringReportSection section)
    {
        return section switch
        {
            DailyHIPFiscalMeteringReportSection.GasExportCumulativeTotals => report.DailyGasMetering?.CumulativeTotal,
            DailyHIPFiscalMeteringReportSection.GasExportDailyTotals => report.DailyGasMetering?.DailyTotal,
            DailyHIPFiscalMeteringReportSection.GasExportBuyBackAdjustment => report.DailyGasMetering?.BuyBackAdjustment,
            DailyHIPFiscalMeteringReportSection.GasExportCurrentProcessData => report.DailyGasMetering?.CurrentProcessData,
            DailyHIPFiscalMeteringReportSection.GasExportFlowWeightedData => report.DailyGasMetering?.FlowWeightedData?.CurrentDay,
            DailyHIPFiscalMeteringReportSection.MassComponentTotals => report.DailyMassComponentData,
            DailyHIPFiscalMeteringReportSection.CondensateExportCumulativeTotals => report.DailyOilMetering?.CumulativeTotal,
            DailyHIPFiscalMeteringReportSection.CondensateExportDailyTotals => report.DailyOilMetering?.DailyTotal,
            DailyHIPFiscalMeteringReportSection.CondensateExportCurrentProcessData => report.DailyOilMetering?.CurrentProcessData,
            DailyHIPFiscalMeteringReportSection.CondensateExportDailyTotalsStream1 => report.DailyOilMetering?.DailyTotal,
            DailyHIPFiscalMeteringReportSection.CondensateExportDailyTotalsStream2 => report.DailyOilMetering?.DailyTotal,
            DailyHIPFiscalMeteringReportSection.GasChromatographyStream1 => report.DailyGasChromatographyAnalysis?.Stream1,
            DailyHIPFiscalMeteringReportSection.GasChromatographyStream2 => report.DailyGasChromatographyAnalysis?.Stream2,
            DailyHIPFiscalMeteringReportSection.GasChromatographyStream3 => report.DailyGasChromatographyAnalysis?.Stream3,
            _ => null
        };
    }
}

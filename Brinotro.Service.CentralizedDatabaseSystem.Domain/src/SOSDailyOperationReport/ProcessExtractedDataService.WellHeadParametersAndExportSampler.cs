/*
 * Turns one parsed daily operation report detail into stored daily records: a single export
 * sampler and export line row, plus one row per HIP wellhead and one per LWP wellhead. Each of the
 * three process methods parses the report date from the message identifier and returns false if
 * that fails. It then loads the rows already stored for that date, and updates the ones whose key
 * matches or inserts new ones through its service. Wellhead names are normalised before matching,
 * and uptime text is reduced to hours and minutes by the shared helper methods.
 */
using System.Text.RegularExpressions;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;

public partial class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<SOSDailyOperationReport>,
    IProcessExtractedDataService<SOSDailyOperationReport>
{
    /// <summary>
    /// Upserts the one export sampler and export line row for the report date, keyed only by date.
    /// It returns true when the update or insert call hands back a non-null entity.
    /// </summary>
    private async Task<bool> ProcessGasCondensateExportSamplerAndExportLineDataAsync(SOSDailyOperationReportDetail data,
        CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Start process Daily Gas Condensate Export Sampler and Export Line Data for {Date}",
            data.MessageIdentifier);

        DailyGasCondensateExportSamplerAndExportLine? result = null;

        // A null result means the identifier did not fit DateTimeFormat; nothing is written in
        // that case.
        var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);

        if (reportDate == null)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(ProcessGasCondensateExportSamplerAndExportLineDataAsync), data.MessageIdentifier.Trim());
            return false;
        }

        // Only the first row with the same date is used, so any further rows for that date are
        // neither read nor changed.
        var dailyGasCondensateExportSamplerAndExportLineData = await
            _dailyGasCondensateExportSamplerAndExportLineService.Get()
                .Where(dailyGasCondensateExportSamplerAndExportLine =>
                    dailyGasCondensateExportSamplerAndExportLine.Date == reportDate)
                .FirstOrDefaultAsync();

        // The date fallback to MinValue is never reached because a null date has already returned.
        // LastSampling is derived as NextSample minus one calendar month via AddMonths, which
        // clamps the day; a next sample on the 31st therefore maps to the last day of a shorter
        // previous month.
        var data2Insert = new DailyGasCondensateExportSamplerAndExportLine
        {
            Date = reportDate ?? DateTimeOffset.MinValue,
            PV2901SP = data.WellheadParameter.PC2901SetPoint.ToDecimal(),
            TrunkLinePressure = data.ProductionAndTrending.TrunkLinePressure.ToDecimal(),
            NextSampling = data.GasCondensateMeteringSystem.CondensateMetering.NextSample.ToDateTimeOffsetUTC(),
            LastSampling = data.GasCondensateMeteringSystem.CondensateMetering.NextSample.ToDateTimeOffsetUTC().AddMonths(-1)
        };

        // On an existing row only the four measured fields are overwritten, so its Id and Date
        // stay as stored.
        if (dailyGasCondensateExportSamplerAndExportLineData != null)
        {
            dailyGasCondensateExportSamplerAndExportLineData.PV2901SP = data2Insert.PV2901SP;
            dailyGasCondensateExportSamplerAndExportLineData.TrunkLinePressure = data2Insert.TrunkLinePressure;
            dailyGasCondensateExportSamplerAndExportLineData.NextSampling = data2Insert.NextSampling;
            dailyGasCondensateExportSamplerAndExportLineData.LastSampling = data2Insert.LastSampling;
                
            result = await _dailyGasCondensateExportSamplerAndExportLineService.UpdateAsync(dailyGasCondensateExportSamplerAndExportLineData,
                    dailyGasCondensateExportSamplerAndExportLineData.Id);
        }
        else
        {
            result = await _dailyGasCondensateExportSamplerAndExportLineService.InsertAsync(data2Insert);
        }

        return result != null;
    }
    
    /// <summary>
    /// Upserts one HIP wellhead row per well in the report for the report date, matching stored
    /// rows by normalised well name.
    /// </summary>
    private async Task<bool> ProcessDailyHIPWellHeadParameterDataAsync(SOSDailyOperationReportDetail data,
        CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Start process Daily HIP Well Head Parameter Data for {Date}", data.MessageIdentifier);

        DailyHIPWellHeadParameter? result = null;

        var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);

        if (reportDate == null)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(ProcessDailyHIPWellHeadParameterDataAsync), data.MessageIdentifier.Trim());
            return false;
        }
        
        // All rows for the date are loaded into memory, so the name matching below runs
        // client-side against this list.
        var dailyHIPWellHeadParameterDatas = await _dailyHIPWellHeadParameterService.Get()
            .Where(dailyHIPWellHeadParameter => dailyHIPWellHeadParameter.Date == reportDate)
            .ToListAsync();

        var data2Insert2d = new List<DailyHIPWellHeadParameter>();

        foreach (var wellhead in data.WellheadParameter.HIPWellheads)
        {
            // CI becomes null for a null or empty string, while the other numeric fields go
            // straight through ToDecimal. The name is trimmed, and the wells HL-11 and BU-1
            // (compared case-insensitively) get "ST1" appended; for example " hl-11 " becomes
            // "hl-11ST1". Stored rows must carry the same form for the update branch to find them.
            var data2Insert = new DailyHIPWellHeadParameter
            {
                Status = wellhead.Status.Trim(),
                THP = wellhead.THP.ToDecimal(),
                THT = wellhead.THT.ToDecimal(),
                ChokePercentage = wellhead.ChokePercentage.ToDecimal(),
                ChokeBase = wellhead.ChokeBase.ToDecimal(),
                ChokeMode = wellhead.ChokeMode,
                PCP = wellhead.PCP.ToDecimal(),
                SCP = wellhead.SCP.ToDecimal(),
                CCP = wellhead.CCP.ToDecimal(),
                UpTime = GetWellHeadUpTime(wellhead.UpTime),
                CI = !string.IsNullOrEmpty(wellhead.CI) ? wellhead.CI.ToDecimal() : null,
                TCP = wellhead.TCP.ToDecimal(),
                CIPumpStatus = wellhead.CIPumpStatus,
                Date = reportDate ?? DateTimeOffset.MinValue,
                HIPWellHeadName = wellhead.Well.Trim().Equals("HL-11", StringComparison.OrdinalIgnoreCase)
                                  || wellhead.Well.Trim().Equals("BU-1", StringComparison.OrdinalIgnoreCase)
                    ? wellhead.Well.Trim() + "ST1"
                    : wellhead.Well.Trim()
            };

            data2Insert2d.Add(data2Insert);
        }

        // With no rows yet for the date, every well is inserted without any lookup.
        if (dailyHIPWellHeadParameterDatas.Count > 0)
        {
            foreach (var dailyHIPWellHeadParameter in data2Insert2d)
            {
                // Matching uses ordinal string equality on the normalised name and takes the first
                // hit. A well with no stored row is inserted. Stored rows for wells absent from
                // this report are left untouched.
                var existing = dailyHIPWellHeadParameterDatas
                    .Where(x => x.HIPWellHeadName == dailyHIPWellHeadParameter.HIPWellHeadName).FirstOrDefault();

                if (existing != null)
                {
                    existing.HIPWellHeadName = dailyHIPWellHeadParameter.HIPWellHeadName;
                    existing.Status = dailyHIPWellHeadParameter.Status;
                    existing.THP = dailyHIPWellHeadParameter.THP;
                    existing.THT = dailyHIPWellHeadParameter.THT;
                    existing.ChokePercentage = dailyHIPWellHeadParameter.ChokePercentage;
                    existing.ChokeBase = dailyHIPWellHeadParameter.ChokeBase;
                    existing.ChokeMode = dailyHIPWellHeadParameter.ChokeMode;
                    existing.PCP = dailyHIPWellHeadParameter.PCP;
                    existing.SCP = dailyHIPWellHeadParameter.SCP;
                    existing.CCP = dailyHIPWellHeadParameter.CCP;
                    existing.UpTime = dailyHIPWellHeadParameter.UpTime;
                    existing.CI = dailyHIPWellHeadParameter.CI;
                    existing.TCP = dailyHIPWellHeadParameter.TCP;
                    existing.CIPumpStatus = dailyHIPWellHeadParameter.CIPumpStatus;

                    // Updates and inserts are awaited one at a time, in report order.
                    result = await _dailyHIPWellHeadParameterService.UpdateAsync(existing,
                        existing.Id);
                }
                else
                {
                    result = await _dailyHIPWellHeadParameterService.InsertAsync(dailyHIPWellHeadParameter);
                }
            }
        }
        else
        {
            foreach (var dailyHIPWellHeadParameter in data2Insert2d)
            {
                result = await _dailyHIPWellHeadParameterService.InsertAsync(dailyHIPWellHeadParameter);
            }
        }

        // result holds only the outcome of the last save in the loop, so earlier failures do not
        // show here, and an empty wellhead list yields false.
        return result != null;
    }

    /// <summary>
    /// Strips the text of the first match of _wellHeadNameRegex from the input and trims the rest.
    /// Because string.Replace is used, every occurrence of that matched text is removed, not only
    /// the one at the match position. Input with no match is returned unchanged and untrimmed.
    /// </summary>
    private string GetWellHeadName(string input)
    {
        _logger.LogInformation("Start regex check on Text={text}", input);

        var match = _wellHeadNameRegex.Match(input);
        if (match.Success)
        {
            string result = input.Replace(match.Value, string.Empty).Trim();
            _logger.LogInformation("Regex check success on Text={text} Result={result}", input, result);
            return result;
        }

        return input;
    }

    /// <summary>
    /// If the text parses as a DateTime under the current culture, it returns the 24-hour hour and
    /// minute, each zero-padded; for example "7:05:30" gives "07:05", and any date and seconds are
    /// dropped. Unparseable text is returned as it came in.
    /// </summary>
    private string GetWellHeadUpTime(string input)
    {
        _logger.LogInformation("Start check on UpTime={text}", input);

        if (DateTime.TryParse(input, out var upTime))
        {
            return $"{upTime.Hour.ToString().PadLeft(2, '0')}:{upTime.Minute.ToString().PadLeft(2, '0')}";
        }

        return input;
    }

    /// <summary>
    /// Upserts one LWP wellhead row per well for the report date, in the same way as the HIP
    /// method. It differs in a few points: names go through GetWellHeadName, there is no ChokeBase,
    /// ICP is stored as given, and CI is converted without an empty-string check.
    /// </summary>
    private async Task<bool> ProcessDailyLWPWellHeadParameterDataAsync(SOSDailyOperationReportDetail data,
        CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Start process Daily LWP Well Head Parameter Data for {Date}", data.MessageIdentifier);

        DailyLWPWellHeadParameter? result = null;

        var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);

        if (reportDate == null)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(ProcessDailyLWPWellHeadParameterDataAsync), data.MessageIdentifier.Trim());
            return false;
        }

        var dailyLWPWellHeadParameterDatas = await _dailyLWPWellHeadParameterService.Get()
            .Where(dailyLWPWellHeadParameter => dailyLWPWellHeadParameter.Date == reportDate)
            .ToListAsync();

        var data2Insert2d = new List<DailyLWPWellHeadParameter>();

        foreach (var wellhead in data.WellheadParameter.LWPWellheads)
        {
            // The regex-cleaned name is the key used to match stored rows below, so changing
            // GetWellHeadName changes which rows get updated.
            var data2Insert = new DailyLWPWellHeadParameter
            {
                LWPWellHeadName = GetWellHeadName(wellhead.Well.Trim()),
                Status = wellhead.Status.Trim(),
                THP = wellhead.THP.ToDecimal(),
                THT = wellhead.THT.ToDecimal(),
                ChokePercentage = wellhead.ChokePercentage.ToDecimal(),

                ChokeMode = wellhead.ChokeMode,
                PCP = wellhead.PCP.ToDecimal(),
                SCP = wellhead.SCP.ToDecimal(),
                CCP = wellhead.CCP.ToDecimal(),
                UpTime = GetWellHeadUpTime(wellhead.UpTime),
                ICP = wellhead.ICP,
                CI = wellhead.CI.ToDecimal(),
                TCP = wellhead.TCP.ToDecimal(),

                Date = reportDate ?? DateTimeOffset.MinValue
            };

            data2Insert2d.Add(data2Insert);
        }

        // With no rows yet for the date, every well is inserted directly.
        if (dailyLWPWellHeadParameterDatas.Count > 0)
        {
            foreach (var dailyLWPWellHeadParameter in data2Insert2d)
            {
                // Match is by exact equality on the cleaned name, taking the first hit. Unmatched
                // wells are inserted, and stored wells missing from the report are kept unchanged.
                var existing = dailyLWPWellHeadParameterDatas
                    .Where(x => x.LWPWellHeadName == dailyLWPWellHeadParameter.LWPWellHeadName).FirstOrDefault();

                if (existing != null)
                {
                    existing.LWPWellHeadName = dailyLWPWellHeadParameter.LWPWellHeadName;
                    existing.Status = dailyLWPWellHeadParameter.Status;
                    existing.THP = dailyLWPWellHeadParameter.THP;
                    existing.THT = dailyLWPWellHeadParameter.THT;
                    existing.ChokePercentage = dailyLWPWellHeadParameter.ChokePercentage;

                    existing.ChokeMode = dailyLWPWellHeadParameter.ChokeMode;
                    existing.PCP = dailyLWPWellHeadParameter.PCP;
                    existing.SCP = dailyLWPWellHeadParameter.SCP;
                    existing.CCP = dailyLWPWellHeadParameter.CCP;
                    existing.UpTime = dailyLWPWellHeadParameter.UpTime;
                    existing.ICP = dailyLWPWellHeadParameter.ICP;
                    existing.CI = dailyLWPWellHeadParameter.CI;
                    existing.TCP = dailyLWPWellHeadParameter.TCP;

                    result = await _dailyLWPWellHeadParameterService.UpdateAsync(existing,
                        existing.Id);
                }
                else
                {
                    result = await _dailyLWPWellHeadParameterService.InsertAsync(dailyLWPWellHeadParameter);
                }
            }
        }
        else
        {
            foreach (var dailyLWPWellHeadParameter in data2Insert2d)
            {
                result = await _dailyLWPWellHeadParameterService.InsertAsync(dailyLWPWellHeadParameter);
            }
        }

        // As in the HIP method, this reflects only the last save, and it is false when the report
        // lists no LWP wellheads.
        return result != null;
    }
}

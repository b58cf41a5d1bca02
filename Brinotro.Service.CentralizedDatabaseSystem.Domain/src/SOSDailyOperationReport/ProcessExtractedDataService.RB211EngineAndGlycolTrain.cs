/*
 * Turns one parsed daily report entry into stored per-day rows for two engines and two glycol
 * trains. Each method parses the entry's MessageIdentifier into a report date using the shared
 * format list, and stops if parsing fails. It then loads the rows already stored for that date and
 * builds fresh A and B rows from the entry. Stored rows that match by name are updated, and
 * missing ones are inserted. The engine method also inserts a companion monitoring row each time
 * it inserts an engine row, and returns a success flag; the glycol method returns nothing.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;
public partial class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<SOSDailyOperationReport>, IProcessExtractedDataService<SOSDailyOperationReport>
{
    /// <summary>
    /// Accepted layouts for the report date, shared by both methods so one entry resolves to the
    /// same date for engines and glycol trains; a null result from the helper is treated as an
    /// invalid date.
    /// </summary>
    private static readonly string[] DateTimeFormat = { "d MMM yyyy", "d MMMM yyyy", "ddMMyy" };

    /// <summary>
    /// Processes and saves the Daily Rolls Royce RB211 Engine data from the SOS Daily Operation Report.
    /// </summary>
    private async Task<bool> ProcessDailyRollsRoyceRB211EngineDataAsync(SOSDailyOperationReportDetail data, CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Start process Daily Rolls Royce RB211 Engine Data for {Date}", data.MessageIdentifier);

        // Holds only the return of the most recent update or insert, so after the loop it reflects
        // the save of engine B, which is processed last.
        DailyRollsRoyceRB211Engine result = null;

        // MessageIdentifier must be non-null because Trim is called on it; the trimmed text is
        // parsed, while the log statement above records the untrimmed value.
        var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);
        // An unparseable date is logged and the method returns false before any query or write, so
        // nothing is stored for this entry.
        if (reportDate == null)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyRollsRoyceRB211EngineDataAsync), data.MessageIdentifier.Trim());
            return false;
        }

        // Every engine row already stored for exactly this report date; later matching is done in
        // memory against this list by engine name.
        var dailyRollsRoyceRB211EngineDatas = await _dailyRollsRoyceRB211EngineService
                                          .Get()
                                          .Where(dailyRollsRoyceRB211Engine => dailyRollsRoyceRB211Engine.Date == reportDate)
                                          .ToListAsync();

        // Two candidate rows are built from the A_ and B_ prefixed throughput fields. The names A
        // and B are the keys matched against stored rows, so changing them would leave existing
        // rows unmatched and cause fresh inserts.
        var dailyRollsRoyceRB211Engines = new List<DailyRollsRoyceRB211Engine>
        {
            new DailyRollsRoyceRB211Engine
            {
                Date =  reportDate.HasValue ? reportDate.GetValueOrDefault() : DateTimeOffset.MinValue,
                RollsRoyceRB211EngineName = "A",
                GGN1 = data.GasCompressorThroughput.A_GGN1.ToInteger(),
                GGN2 = data.GasCompressorThroughput.A_GGN2.ToInteger(),
                PTN3 = data.GasCompressorThroughput.A_PTN3.ToInteger(),
                GGCTBrgLO = data.GasCompressorThroughput.A_GGCentreBearing.ToDecimal(),
                T6 = data.GasCompressorThroughput.A_T6.ToInteger(),
                CDP = data.GasCompressorThroughput.A_BaselineCDP.ToInteger(),
                GGAirIntake = data.GasCompressorThroughput.A_GGInletFilterDP.ToDecimal(),
                RunningHours = data.GasCompressorThroughput.A_RunningHours.ToInteger(),
                StartAttempt = data.GasCompressorThroughput.A_StartAttempts.ToInteger(),
                SuccessfulStarts =data.GasCompressorThroughput.A_SuccessfulStart.ToInteger(),
                TurbineWashDate = data.GasCompressorThroughput.A_LastTurbineWash.ToDateTimeOffsetUTC(),
                TurbineWashRunnningHours = data.GasCompressorThroughput.A_LastRunningHour.ToInteger(),
            },
            new DailyRollsRoyceRB211Engine
            {
                Date =  reportDate.HasValue ? reportDate.GetValueOrDefault() : DateTimeOffset.MinValue,
                RollsRoyceRB211EngineName = "B",
                GGN1 = data.GasCompressorThroughput.B_GGN1.ToInteger(),
                GGN2 = data.GasCompressorThroughput.B_GGN2.ToInteger(),
                PTN3 = data.GasCompressorThroughput.B_PTN3.ToInteger(),
                GGCTBrgLO = data.GasCompressorThroughput.B_GGCentreBearing.ToDecimal(),
                T6 = data.GasCompressorThroughput.B_T6.ToInteger(),
                CDP = data.GasCompressorThroughput.B_BaselineCDP.ToInteger(),
                GGAirIntake = data.GasCompressorThroughput.B_GGInletFilterDP.ToDecimal(),
                RunningHours = data.GasCompressorThroughput.B_RunningHours.ToInteger(),
                StartAttempt = data.GasCompressorThroughput.B_StartAttempts.ToInteger(),
                SuccessfulStarts =data.GasCompressorThroughput.B_SuccessfulStart.ToInteger(),
                TurbineWashDate = data.GasCompressorThroughput.B_LastTurbineWash.ToDateTimeOffsetUTC(),
                TurbineWashRunnningHours = data.GasCompressorThroughput.B_LastRunningHour.ToInteger(),

            }
        };

        if (dailyRollsRoyceRB211EngineDatas.Count > 0)
        {
            foreach (var dailyRollsRoyceRB211Engine in dailyRollsRoyceRB211Engines)
            {
                // If several stored rows share a name for this date, only the first one is updated
                // and the rest stay unchanged.
                DailyRollsRoyceRB211Engine dailyRollsRoyceRB211EngineData = dailyRollsRoyceRB211EngineDatas.Where(x => x.RollsRoyceRB211EngineName == dailyRollsRoyceRB211Engine.RollsRoyceRB211EngineName).FirstOrDefault();

                if (dailyRollsRoyceRB211EngineData != null)
                {
                    // All measured fields are copied onto the tracked row; Date and Id stay as
                    // stored, since Date already equals the report date and Id selects the row
                    // passed to UpdateAsync.
                    dailyRollsRoyceRB211EngineData.RollsRoyceRB211EngineName = dailyRollsRoyceRB211Engine.RollsRoyceRB211EngineName;
                    dailyRollsRoyceRB211EngineData.GGN1 = dailyRollsRoyceRB211Engine.GGN1;
                    dailyRollsRoyceRB211EngineData.GGN2 = dailyRollsRoyceRB211Engine.GGN2;
                    dailyRollsRoyceRB211EngineData.PTN3 = dailyRollsRoyceRB211Engine.PTN3;
                    dailyRollsRoyceRB211EngineData.GGCTBrgLO = dailyRollsRoyceRB211Engine.GGCTBrgLO;
                    dailyRollsRoyceRB211EngineData.T6 = dailyRollsRoyceRB211Engine.T6;
                    dailyRollsRoyceRB211EngineData.CDP = dailyRollsRoyceRB211Engine.CDP;
                    dailyRollsRoyceRB211EngineData.GGAirIntake = dailyRollsRoyceRB211Engine.GGAirIntake;
                    dailyRollsRoyceRB211EngineData.RunningHours = dailyRollsRoyceRB211Engine.RunningHours;
                    dailyRollsRoyceRB211EngineData.StartAttempt = dailyRollsRoyceRB211Engine.StartAttempt;
                    dailyRollsRoyceRB211EngineData.SuccessfulStarts = dailyRollsRoyceRB211Engine.SuccessfulStarts;
                    dailyRollsRoyceRB211EngineData.TurbineWashDate = dailyRollsRoyceRB211Engine.TurbineWashDate;
                    dailyRollsRoyceRB211EngineData.TurbineWashRunnningHours = dailyRollsRoyceRB211Engine.TurbineWashRunnningHours;                   

                    result = await _dailyRollsRoyceRB211EngineService.UpdateAsync(dailyRollsRoyceRB211EngineData, dailyRollsRoyceRB211EngineData.Id);
                }
                else
                {
                    // Suppose only row A exists for the date. A is updated on the first pass, and
                    // B reaches this branch on the second, getting an engine row plus a monitoring
                    // row. The result then holds B's inserted row.
                    result = await _dailyRollsRoyceRB211EngineService.InsertAsync(dailyRollsRoyceRB211Engine);
                    //create DailyRollsRoyceRB211EngineAdditionalParamMonitoring
                    await _dailyRollsRoyceRB211EngineAdditionalParamMonitoringService.InsertAsync(new DailyRollsRoyceRB211EngineAdditionalParamMonitoring
                    {
                        Date = dailyRollsRoyceRB211Engine.Date,
                        RollsRoyceRB211EngineName = dailyRollsRoyceRB211Engine.RollsRoyceRB211EngineName,
                    });       
                }
            }
        }
        else
        {
            // No rows exist for the date, so both engines are inserted, each followed by a
            // monitoring row holding only Date and engine name; the update path never adds
            // monitoring rows, so there is one per inserted engine row.
            foreach (var dailyRollsRoyceRB211Engine in dailyRollsRoyceRB211Engines)
            {
                result = await _dailyRollsRoyceRB211EngineService.InsertAsync(dailyRollsRoyceRB211Engine);
                //create DailyRollsRoyceRB211EngineAdditionalParamMonitoring
                await _dailyRollsRoyceRB211EngineAdditionalParamMonitoringService.InsertAsync(new DailyRollsRoyceRB211EngineAdditionalParamMonitoring
                {
                    Date = dailyRollsRoyceRB211Engine.Date,
                    RollsRoyceRB211EngineName = dailyRollsRoyceRB211Engine.RollsRoyceRB211EngineName,
                });
            }
        }
        // Success depends only on the last save returning a non-null row; the outcome of the
        // earlier save for engine A is not checked.
        bool isSaveSuccessful = result != null;

        return isSaveSuccessful;
    }

    /// <summary>
    /// Processes and saves the Daily Glycol Train data from the SOS Daily Operation Report.
    /// </summary>
    private async Task ProcessDailyGlycolTrainDataAsync(SOSDailyOperationReportDetail data, CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Start process Daily Glycol Train Data for {Date}", data.MessageIdentifier);

        // Same parsing and early exit as the engine method, but failure is only logged because
        // this method has no return value.
        var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);
        if (reportDate == null)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyGlycolTrainDataAsync), data.MessageIdentifier.Trim());
            return;
        }

        var dailyGlycolTrainDatas = await _dailyGlycolTrainService
                                    .Get()
                                    .Where(dailyGlycolTrain => dailyGlycolTrain.Date == reportDate)
                                    .ToListAsync();

        // Rows for trains A and B; each level and flow string is trimmed before conversion, so
        // these four fields must be non-null.
        var dailyGlycolTrainData = new List<DailyGlycolTrain>
        {
            new DailyGlycolTrain
            {
                Date =  reportDate.HasValue ? reportDate.GetValueOrDefault() : DateTimeOffset.MinValue,
                GlycolTrainName = "Glycol train A",
                TodayReportLevel = data.GlycolRegenerationSystem.GlycolTrainATodayLevel.Trim().ToDecimal(),
                FlowRate = data.GlycolRegenerationSystem.GlycolTrainAFlowRate.Trim().ToDecimal()
            },
            new DailyGlycolTrain
            {
                Date =  reportDate.HasValue ? reportDate.GetValueOrDefault() : DateTimeOffset.MinValue,
                GlycolTrainName = "Glycol train B",
                TodayReportLevel = data.GlycolRegenerationSystem.GlycolTrainBTodayLevel.Trim().ToDecimal(),
                FlowRate = data.GlycolRegenerationSystem.GlycolTrainBFlowRate.Trim().ToDecimal()
            }
        };

        if(dailyGlycolTrainDatas.Count > 0)
        {
            foreach (var dailyGlycolTrain in dailyGlycolTrainData)
            {
                // The match is an exact, case-sensitive comparison on the full train name, so
                // stored names must read exactly as written above.
                DailyGlycolTrain dailyGlycolTrainFound = dailyGlycolTrainDatas.Where(x => x.GlycolTrainName == dailyGlycolTrain.GlycolTrainName).FirstOrDefault();

                if (dailyGlycolTrainFound != null)
                {
                    // Only name, level and flow are copied; Date and Id stay as stored.
                    dailyGlycolTrainFound.GlycolTrainName = dailyGlycolTrain.GlycolTrainName;
                    dailyGlycolTrainFound.TodayReportLevel = dailyGlycolTrain.TodayReportLevel;
                    dailyGlycolTrainFound.FlowRate = dailyGlycolTrain.FlowRate;

                    await _dailyGlycolTrainService.UpdateAsync(dailyGlycolTrainFound, dailyGlycolTrainFound.Id);
                }
                else
                {
                    // A train missing for this date is inserted on its own, with no companion row,
                    // unlike the engine path.
                    await _dailyGlycolTrainService.InsertAsync(dailyGlycolTrain);
                }
            }
        }
        else
        {
            // Nothing is stored for this date yet, so both trains are inserted.
            foreach (var dailyGlycolTrain in dailyGlycolTrainData)
            {
                await _dailyGlycolTrainService.InsertAsync(dailyGlycolTrain);
            }
        }
    }

}

/*
 * Builds averaged well-test figures from daily raw test rows and applies user actions to stored
 * well test validation rows. CalculateWellTestAverageDataAsync selects the raw rows that lie fully
 * inside a time window on one date. It passes them, in sorted order, to CalculateAverage, which
 * collapses them into one unsaved DailyRawWellTest. UpdateWellTestValidationDataAsync loads
 * validation rows by Id and either sets their status or sends each one to the Prosper service as a
 * new DailyRawWellTest. Every public and private method logs its error and rethrows it, so
 * failures reach the caller.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;

using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

using ProsperDataServices;

public class WellTestValidationDataService : IWellTestValidationDataService
{
    private readonly ILogger<WellTestValidationDataService> _logger;
    /// <summary>
    /// Source of the raw per-interval rows that are filtered and averaged; the validation service
    /// below holds the rows whose status changes or that go to the model.
    /// </summary>
    private readonly IGenericService<DailyRawWellTest> _rawWellTest;
    private readonly IGenericService<WellTestValidation> _wellTestValidation;
    private readonly IProsperService _prosperService;

    public WellTestValidationDataService(ILogger<WellTestValidationDataService> logger, IGenericService<DailyRawWellTest> rawWellTest, IGenericService<WellTestValidation> wellTestValidation, IProsperService prosperService)
    {
        _logger = logger;
        _rawWellTest = rawWellTest;
        _wellTestValidation = wellTestValidation;
        _prosperService = prosperService;
    }

    /// <summary>
    /// Returns a new, unsaved record: rows are read and averaged, but nothing is written back.
    /// </summary>
    public async Task<DailyRawWellTest> CalculateWellTestAverageDataAsync(string wellName, string wellTestName, DateTime date, TimeSpan startTime, TimeSpan endTime)
    {
        try
        {
            _logger.LogInformation("Method={Method} Calculate well test average data WellName={WellName} WellTestName={WellTestName} Date={Date} StartTime={StartTime} EndTime={EndTime}",
                nameof(CalculateWellTestAverageDataAsync), wellName, wellTestName, date, startTime, endTime);

            // A null name becomes an empty string, so the query matches rows with an empty name
            // rather than comparing against null.
            wellName ??= string.Empty;
            wellTestName ??= string.Empty;

            // A row counts only if it lies wholly inside the window and is not excluded from
            // validation. For a window of 08:00 to 14:00, a row running 13:30 to 14:15 is left
            // out.
            var datas = await _rawWellTest.Get()
                .Where(x => x.WellName == wellName)
                .Where(x => x.WellTestName == wellTestName)
                .Where(x => x.Date == date)
                .Where(x => x.TestStartTime >= startTime)
                .Where(x => x.TestEndTime <= endTime)
                .Where(x => x.IsExcludedValidation == false)
                .OrderBy(x => x.TestStartTime)
                .ThenBy(x => x.TestEndTime)
                .ToListAsync();

            // With no matching rows there is nothing to average, and CalculateAverage would fail
            // on First and Last, so the method stops here.
            if (datas.Count == 0)
            {
                throw new ArgumentOutOfRangeException("Daily raw data cannot be found.");
            }

            // The rows are passed sorted by start time, then end time, so the first and last rows
            // that CalculateAverage reads are the earliest and latest in the window.
            var calculatedAverageData = CalculateAverage(datas, wellName, wellTestName, date);

            _logger.LogInformation("Method={Method} Calculated well test average data Datas={@Datas} AverageData={@AverageData}", nameof(CalculateWellTestAverageDataAsync), datas, calculatedAverageData);

            return calculatedAverageData;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Method={Method} Error={Error}", nameof(CalculateWellTestAverageDataAsync), ex.Message);
            // The exception is logged here and rethrown unchanged, so the caller still sees the
            // failure.
            throw;
        }
    }

    /// <summary>
    /// Returns true whenever no exception is thrown, including when no Id matches or the action has
    /// no case.
    /// </summary>
    public async Task<bool> UpdateWellTestValidationDataAsync(UpdateActionEnum updateAction, ICollection<long> wellTestValidationIds)
    {
        try
        {
            _logger.LogInformation("Method={Method} Update well test validation data UpdateAction={UpdateAction} Ids={@Ids}", nameof(UpdateWellTestValidationDataAsync), updateAction, wellTestValidationIds);

            // Ids with no matching row are ignored, and an empty Id collection yields an empty
            // list, so no row is changed.
            var wellTestValidations = await _wellTestValidation.Get()
                .Where(x => wellTestValidationIds.Contains(x.Id)).ToListAsync();

            // An UpdateActionEnum value without a case falls through the switch, so nothing is
            // changed.
            switch (updateAction)
            {
                case UpdateActionEnum.AcceptForInfo:
                    await UpdateWellTestValidationStatusAsync(wellTestValidations, StatusEnum.AcceptedForInfo);
                    break;
                case UpdateActionEnum.AcceptForAllocation:
                    await UpdateWellTestValidationStatusAsync(wellTestValidations, StatusEnum.AcceptedForAllocation);
                    break;
                case UpdateActionEnum.Reject:
                    await UpdateWellTestValidationStatusAsync(wellTestValidations, StatusEnum.Rejected);
                    break;
                case UpdateActionEnum.RunModel:
                    await RunProsperModelAsync(wellTestValidations);
                    break;
            }

            return true;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Method={Method} Error={Error}", nameof(UpdateWellTestValidationDataAsync), ex.Message);
            throw;
        }
    }

    /// <summary>
    /// Requires a non-empty list sorted by start time and then end time. Name, test name and date
    /// come from the arguments rather than the rows, and the start date comes from the first row.
    /// </summary>
    private DailyRawWellTest CalculateAverage(List<DailyRawWellTest> datas, string wellName, string wellTestName, DateTime date)
    {
        // The span runs from the first row's start to the last row's end. For example, 08:00 to
        // 09:00 followed by 13:00 to 14:30 gives 6:30, including the gap between the rows. If
        // either time is null, .Value throws.
        var duration = new TimeSpan(datas.Last().TestEndTime!.Value.Ticks - datas.First().TestStartTime!.Value.Ticks);

        // Status takes the highest value among the rows; each measurement is the plain LINQ
        // Average over all rows, with no weighting by interval length.
        return new DailyRawWellTest
        {
            Duration = duration,
            WellName = wellName,
            WellTestName = wellTestName,
            Date = date,
            TestStartDate = datas.First().TestStartDate,
            Status = datas.Max(x => x.Status),
            Choke = datas.Average(x => x.Choke),
            WHP = datas.Average(x => x.WHP),
            WHT = datas.Average(x => x.WHT),
            GasTestRate = datas.Average(x => x.GasTestRate),
            CondyTestRate = datas.Average(x => x.CondyTestRate),
            ProduceWater = datas.Average(x => x.ProduceWater),
            WaterCut = datas.Average(x => x.WaterCut),
            CGR = datas.Average(x => x.CGR),
            WGR = datas.Average(x => x.WGR),
            FlowlinePressure = datas.Average(x => x.FlowlinePressure),
            FlowlineTemperature = datas.Average(x => x.FlowlineTemperature),
            TestSeparatorPressure = datas.Average(x => x.TestSeparatorPressure),
            GasTestTemperature = datas.Average(x => x.GasTestTemperature)
        };
    }

    /// <summary>
    /// Sets the same status on each row and saves it through its own UpdateAsync call, in list
    /// order. An exception stops the loop, leaving later rows untouched.
    /// </summary>
    private async Task UpdateWellTestValidationStatusAsync(List<WellTestValidation> wellTestValidations, StatusEnum statusEnum)
    {
        try
        {
            foreach (var wellTestValidation in wellTestValidations)
            {
                wellTestValidation.Status = statusEnum;
                await _wellTestValidation.UpdateAsync(wellTestValidation, wellTestValidation.Id);
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Method={Method} Error={Error}", nameof(UpdateWellTestValidationStatusAsync), ex.Message);
            throw;
        }
    }

    /// <summary>
    /// Rows are sent to the model one at a time. An exception from the service stops the loop, and
    /// the remaining rows are not run.
    /// </summary>
    private async Task RunProsperModelAsync(List<WellTestValidation> wellTestValidations)
    {
        try
        {
            foreach (var wellTestValidation in wellTestValidations)
            {
                // Maps validation fields onto the raw-test shape the service takes: TestStartDate
                // reuses Date, Water goes to ProduceWater and WCUT goes to WaterCut.
                var dailyRawWellTest = new DailyRawWellTest
                {
                    WellName = wellTestValidation.WellName,
                    WellTestName = wellTestValidation.WellTestName,
                    Date = wellTestValidation.Date,
                    TestStartDate = wellTestValidation.Date,
                    Duration = wellTestValidation.Duration,
                    Choke = wellTestValidation.Choke,
                    WHP = wellTestValidation.WHP,
                    WHT = wellTestValidation.WHT,
                    WGR = wellTestValidation.WGR,
                    CGR = wellTestValidation.CGR,
                    GasTestRate = wellTestValidation.GasTestRate,
                    CondyTestRate = wellTestValidation.CondyTestRate,
                    ProduceWater = wellTestValidation.Water,
                    WaterCut = wellTestValidation.WCUT
                };

                // The model call depends on exact, case-sensitive well names. HL-11 and LA-2RD use
                // the oil match, BU-1ST1 and BU-3 use the BU gas match, and any other name uses
                // the general gas match.
                if (wellTestValidation.WellName == "HL-11" || wellTestValidation.WellName == "LA-2RD")
                {
                    await _prosperService.MatchOilDataAsync(dailyRawWellTest, wellTestValidation.Id);
                }
                else if (wellTestValidation.WellName == "BU-1ST1" || wellTestValidation.WellName == "BU-3")
                {
                    await _prosperService.MatchBUGasDataAsync(dailyRawWellTest, wellTestValidation.Id);
                }
                else
                {
                    await _prosperService.MatchGasDataAsync(dailyRawWellTest, wellTestValidation.Id);
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Method={Method} Error={Error}", nameof(RunProsperModelAsync), ex.Message);
            throw;
        }
    }

    /// <summary>
    /// Builds the same mapping as RunProsperModelAsync but calls the update methods with 0 instead
    /// of the row Id. It has only an oil and a gas branch, so BU-1ST1 and BU-3 take the gas update
    /// here.
    /// </summary>
    private async Task UpdateProsperModelAsync(List<WellTestValidation> wellTestValidations)
    {
        try
        {
            foreach (var wellTestValidation in wellTestValidations)
            {
                var dailyRawWellTest = new DailyRawWellTest
                {
                    WellName = wellTestValidation.WellName,
                    WellTestName = wellTestValidation.WellTestName,
                    Date = wellTestValidation.Date,
                    TestStartDate = wellTestValidation.Date,
                    Duration = wellTestValidation.Duration,
                    Choke = wellTestValidation.Choke,
                    WHP = wellTestValidation.WHP,
                    WHT = wellTestValidation.WHT,
                    WGR = wellTestValidation.WGR,
                    CGR = wellTestValidation.CGR,
                    GasTestRate = wellTestValidation.GasTestRate,
                    CondyTestRate = wellTestValidation.CondyTestRate,
                    ProduceWater = wellTestValidation.Water,
                    WaterCut = wellTestValidation.WCUT
                };

                if (wellTestValidation.WellName == "HL-11" || wellTestValidation.WellName == "LA-2RD")
                {
                    await _prosperService.UpdateOilDataAsync(dailyRawWellTest, 0);
                }
                else
                {
                    await _prosperService.UpdateGasDataAsync(dailyRawWellTest, 0);
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Method={Method} Error={Error}", nameof(UpdateProsperModelAsync), ex.Message);
            throw;
        }
    }
}

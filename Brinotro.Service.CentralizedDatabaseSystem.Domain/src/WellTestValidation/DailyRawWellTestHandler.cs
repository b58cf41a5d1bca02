/*
 * Keeps a per-day DailyWellTest summary in step with the raw well-test rows, which it groups by
 * date, well name and test name. Before a raw row is saved, CalculateRate derives its CGR and WGR,
 * and the row is linked to the summary for its key; on update, MPFM rows also get wellhead
 * readings from the uniformance service. After the save, UpsertDailyWellTestDataAsync
 * re-aggregates all raw rows of that key into the summary. When an update changes the key,
 * _previousDailyRawWellTest carries the old key from OnUpdateAsync to OnUpdatedAsync, so the
 * summary the row left is re-aggregated too; both calls must run in that order on the same
 * instance.
 */
#nullable disable
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    public class DailyRawWellTestHandler : HandlerBase<DailyRawWellTest>
    {
        private readonly IUniformanceService _uniformanceService;
        private readonly ILogger<DailyRawWellTestHandler> _logger;
        private readonly IGenericService<DailyWellTest> _dailyWellTestService;
        private readonly IGenericService<DailyRawWellTest> _dailyRawWellTestService;
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Holds only the old date, well, test name and type of a moved row; set by OnUpdateAsync
        /// and read and cleared by OnUpdatedAsync. It stays null when the update kept the key.
        /// </summary>
        private DailyRawWellTest _previousDailyRawWellTest;

        public DailyRawWellTestHandler(
        IUniformanceService uniformanceService,
        ILogger<DailyRawWellTestHandler> logger,
        IGenericService<DailyWellTest> dailyWellTestService,
        IGenericService<DailyRawWellTest> dailyRawWellTestService,
        IServiceProvider serviceProvider)
        {
            _uniformanceService = uniformanceService;
            _logger = logger;
            _dailyWellTestService = dailyWellTestService;
            _dailyRawWellTestService = dailyRawWellTestService;
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Each ratio is its rate divided by GasTestRate, then passed through Extension.Floor with
        /// 1; for example, CondyTestRate 50 and GasTestRate 20 give 2.5. When either input is null
        /// or the gas rate is zero, the ratio keeps whatever value it already had rather than being
        /// cleared, and no division takes place.
        /// </summary>
        public static void CalculateRate(DailyRawWellTest entity)
        {
            if (entity.CondyTestRate != null && entity.GasTestRate != null && entity.GasTestRate != 0)
            {
                decimal? cgr = entity.CondyTestRate / entity.GasTestRate;
                entity.CGR = Extension.Floor(cgr, 1);
            }

            if (entity.ProduceWater != null && entity.GasTestRate != null && entity.GasTestRate != 0)
            {
                decimal? wgr = entity.ProduceWater / entity.GasTestRate;
                entity.WGR = Extension.Floor(wgr, 1);
            }
        }

        /// <summary>
        /// Runs before insert, and before an update that moves the raw test to another date, well or
        /// test name: links the raw test to the existing daily record for the same date, well and
        /// test name, or to a new one built from this raw test.
        /// </summary>
        public override async Task OnCreateAsync(DailyRawWellTest entity)
        {
            CalculateRate(entity);
            // A null test name becomes empty, so this row and its summary use an empty name in the
            // key, matching how OnUpdateAsync and the upsert compare names.
            entity.WellTestName = entity.WellTestName ?? string.Empty;
            
            var dailyWellTestData = await _dailyWellTestService.Get()
                .Where(x => x.Date == entity.Date)
                .Where(x => x.WellName == entity.WellName)
                .Where(x => x.WellTestName == entity.WellTestName)
                .FirstOrDefaultAsync();

            // The new summary gets only its key and type here; its figures are filled after the
            // save by UpsertDailyWellTestDataAsync.
            if (dailyWellTestData == null)
            {
                entity.DailyWellTest = new()
                {
                    Date = entity.Date,
                    WellName = entity.WellName,
                    WellTestName = entity.WellTestName,
                    RawWellTestType = entity.RawWellTestType
                };
            }
            else
            {
                entity.DailyWellTest = dailyWellTestData;
            }
        }

        public override async Task OnUpdateAsync(DailyRawWellTest entity, DailyRawWellTest entityInDb = null)
        {
            // Rates are recomputed on every update, before the key check, so edited rate inputs
            // take effect even when the key is unchanged.
            CalculateRate(entity);

            entity.WellTestName = entity.WellTestName ?? string.Empty;
            // A raw test moved to another date, well or test name is linked to that key's summary,
            // as on create; the summary it left is recomputed once the move is saved.
            _previousDailyRawWellTest = entityInDb == null || (entityInDb.Date == entity.Date && entityInDb.WellName == entity.WellName && (entityInDb.WellTestName ?? string.Empty) == entity.WellTestName)
                ? null
                : new DailyRawWellTest { Date = entityInDb.Date, WellName = entityInDb.WellName, WellTestName = entityInDb.WellTestName ?? string.Empty, RawWellTestType = entityInDb.RawWellTestType };
            // Relinking reruns OnCreateAsync, which calls CalculateRate a second time with the
            // same result and points the row at the summary for its new key.
            if (_previousDailyRawWellTest != null)
            {
                await OnCreateAsync(entity);
            }
            // Only MPFM rows with a non-blank well name get uniformance values, and only on
            // update; GetLayangUniformanceDataAsync overwrites Choke, WHP, WHT, FlowlinePressure
            // and FlowlineTemperature on the entity before base.OnUpdateAsync runs.
            if (entity.RawWellTestType == RawWellTestTypeEnum.MPFM
                && !string.IsNullOrWhiteSpace(entity.WellName))
            {
                await GetLayangUniformanceDataAsync(entity);
            }

            await base.OnUpdateAsync(entity, entityInDb);
        }

        public override async Task OnCreatedAsync(DailyRawWellTest entity)
        {
            // This runs after the insert, so the new raw row is counted in the aggregate for its
            // key.
            await UpsertDailyWellTestDataAsync(entity);

            await base.OnCreatedAsync(entity);
        }

        /// <summary>
        /// Recomputes the summary after an update so it reflects the changed raw test. When the
        /// update moved the raw test to another date, well or test name, the summary it left is
        /// recomputed as well.
        /// </summary>
        public override async Task OnUpdatedAsync(DailyRawWellTest entity)
        {
            await UpsertDailyWellTestDataAsync(entity);
            // The field is copied and cleared before the old key is recomputed, so a later update
            // through this instance does not recompute that key again.
            var previous = _previousDailyRawWellTest;
            _previousDailyRawWellTest = null;
            if (previous != null)
            {
                await UpsertDailyWellTestDataAsync(previous);
            }

            await base.OnUpdatedAsync(entity);
        }

        private async Task UpsertDailyWellTestDataAsync(DailyRawWellTest entity)
        {
            try
            {
                // The services come from a new DI scope that is disposed when the method ends, not
                // from the injected instances.
                using var scope = _serviceProvider.CreateScope();
                var dailyRawWellTestService = scope.ServiceProvider.GetRequiredService<IGenericService<DailyRawWellTest>>();
                var dailyWellTestService = scope.ServiceProvider.GetRequiredService<IGenericService<DailyWellTest>>();
                _logger.LogInformation("Method={Method} Start upsert daily well test data. WellName={WellName} Date={Date}", nameof(UpsertDailyWellTestDataAsync), entity.WellName, entity.Date);

                // The filters already fix the key, so at most one group results, and no rows gives
                // null. Rows are ordered by TestEndTime: the start date and time come from the
                // earliest-ending row and the end date and time from the latest-ending row.
                // Duration and Period both equal the last TestEndTime minus the first
                // TestStartTime; for example, rows 08:00–10:00 and 11:00–14:00 give 6 hours. The
                // remaining figures are averages over the group, with null values skipped.
                var dailyWellTest = await dailyRawWellTestService
                    .Get()
                    .Where(x => x.Date == entity.Date)
                    .Where(x => x.WellName == entity.WellName)
                    .Where(x => x.WellTestName == entity.WellTestName)
                    .GroupBy(x => new
                    {
                        x.Date,
                        x.WellName,
                        x.WellTestName
                    })
                    .Select(x => new DailyWellTest
                    {
                        Date = entity.Date,
                        WellName = entity.WellName,
                        WellTestName = entity.WellTestName,
                        Status = StatusEnum.Completed,
                        RawWellTestType = entity.RawWellTestType,

                        TestStartDate = x.OrderBy(y => y.TestEndTime).First().TestStartDate,
                        TestStartTime = x.OrderBy(y => y.TestEndTime).First().TestStartTime,
                        TestEndDate = x.OrderBy(y => y.TestEndTime).Last().TestEndDate,
                        TestEndTime = x.OrderBy(y => y.TestEndTime).Last().TestEndTime,
                        Duration = new TimeSpan(x.OrderBy(xx => xx.TestEndTime).Last().TestEndTime!.Value.Ticks - x.OrderBy(xx => xx.TestEndTime).First().TestStartTime!.Value.Ticks),
                        Period = new TimeSpan(x.OrderBy(xx => xx.TestEndTime).Last().TestEndTime!.Value.Ticks - x.OrderBy(xx => xx.TestEndTime).First().TestStartTime!.Value.Ticks),

                        // Average
                        Choke = x.Average(xx => xx.Choke),
                        WHP = x.Average(xx => xx.WHP),
                        WHT = x.Average(xx => xx.WHT),
                        FlowlinePressure = x.Average(xx => xx.FlowlinePressure),
                        FlowlineTemperature = x.Average(xx => xx.FlowlineTemperature),
                        TestSeparatorPressure = x.Average(xx => xx.TestSeparatorPressure),
                        GasTestRate = x.Average(xx => xx.GasTestRate),
                        GasTestTemperature = x.Average(xx => xx.GasTestTemperature),
                        CondyTestRate = x.Average(xx => xx.CondyTestRate),
                        WaterCut = x.Average(xx => xx.WaterCut),
                        ProduceWater = x.Average(xx => xx.ProduceWater),
                        DeltaPressureSandFilter = x.Average(xx => xx.DeltaPressureSandFilter),
                        HighFrequencyFI2001A = x.Average(xx => xx.HighFrequencyFI2001A),
                        LowFrequencyFI2001B = x.Average(xx => xx.LowFrequencyFI2001B),
                        ExtractionAccuracy = x.Average(xx => xx.ExtractionAccuracy),
                        CGR = x.Average(xx => xx.CGR),
                        WGR = x.Average(xx => xx.WGR),
                    })
                    .FirstOrDefaultAsync();

                var dailyWellTestData = await dailyWellTestService.Get()
                    .Where(x => x.Date == entity.Date)
                    .Where(x => x.WellName == entity.WellName)
                    .Where(x => x.WellTestName == entity.WellTestName)
                    .FirstOrDefaultAsync();

                // Insert when no summary exists for this date, well and test name; otherwise copy
                // only measured fields, leaving Status and RawWellTestType as stored. A summary left
                // without raw rows keeps no figures, and none is made for a key without rows.
                if (dailyWellTest == null && dailyWellTestData == null)
                {
                    return;
                }
                // The aggregate is null here only when a summary exists but its key has no raw
                // rows left; the empty DailyWellTest then makes the copy below write empty
                // figures.
                dailyWellTest ??= new DailyWellTest();
                if (dailyWellTestData == null)
                {
                    // A newly inserted summary takes Status Completed and this row's
                    // RawWellTestType from the projection, and keeps CGR and WGR as averaged,
                    // without the Floor step used in the update branch.
                    await dailyWellTestService.InsertAsync(dailyWellTest);
                }
                else
                {
                    // Only timing and measured fields are copied; Id, key, Status and
                    // RawWellTestType keep their stored values.
                    dailyWellTestData.TestStartDate = dailyWellTest.TestStartDate;
                    dailyWellTestData.TestStartTime = dailyWellTest.TestStartTime;
                    dailyWellTestData.TestEndDate = dailyWellTest.TestEndDate;
                    dailyWellTestData.TestEndTime = dailyWellTest.TestEndTime;
                    dailyWellTestData.Duration = dailyWellTest.Duration;
                    dailyWellTestData.Period = dailyWellTest.Period;

                    dailyWellTestData.Choke = dailyWellTest.Choke;
                    dailyWellTestData.WHP = dailyWellTest.WHP;
                    dailyWellTestData.WHT = dailyWellTest.WHT;
                    dailyWellTestData.FlowlinePressure = dailyWellTest.FlowlinePressure;
                    dailyWellTestData.FlowlineTemperature = dailyWellTest.FlowlineTemperature;
                    dailyWellTestData.TestSeparatorPressure = dailyWellTest.TestSeparatorPressure;
                    dailyWellTestData.GasTestRate = dailyWellTest.GasTestRate;
                    dailyWellTestData.GasTestTemperature = dailyWellTest.GasTestTemperature;
                    dailyWellTestData.CondyTestRate = dailyWellTest.CondyTestRate;
                    dailyWellTestData.WaterCut = dailyWellTest.WaterCut;
                    dailyWellTestData.ProduceWater = dailyWellTest.ProduceWater;
                    dailyWellTestData.DeltaPressureSandFilter = dailyWellTest.DeltaPressureSandFilter;
                    dailyWellTestData.HighFrequencyFI2001A = dailyWellTest.HighFrequencyFI2001A;
                    dailyWellTestData.LowFrequencyFI2001B = dailyWellTest.LowFrequencyFI2001B;
                    dailyWellTestData.ExtractionAccuracy = dailyWellTest.ExtractionAccuracy;
                    // Averaged ratios are passed through Extension.Floor with 1 again, as
                    // CalculateRate does for each row.
                    dailyWellTestData.CGR = Extension.Floor(dailyWellTest.CGR, 1);
                    dailyWellTestData.WGR = Extension.Floor(dailyWellTest.WGR, 1);
                    await dailyWellTestService.UpdateAsync(dailyWellTestData, dailyWellTestData.Id);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(UpsertDailyWellTestDataAsync), ex.Message);

                // The error is logged and rethrown, so a failed recompute makes the calling
                // OnCreatedAsync or OnUpdatedAsync fail.
                throw;
            }
        }

        private async Task GetLayangUniformanceDataAsync(DailyRawWellTest entity)
        {
            // This multiplier applies only to the choke reading; for example, a returned 0.35
            // becomes 35, and a null reading stays null.
            int theshold = 100;

            try
            {
                _logger.LogInformation("Method={Method} Start get uniformance value for MPFM data. WellName={WellName} Date={Date} TestStartTime={TestStartTime}", nameof(GetLayangUniformanceDataAsync), entity.WellName, entity.Date, entity.TestStartDate);
                // The lookup time is the row's Date at the hour and minute of TestStartTime, with
                // seconds dropped and a zero UTC offset. A null TestStartTime throws here and
                // lands in the catch, which leaves the entity's fields unchanged.
                var param = new DateTimeOffset(entity.Date.Year, entity.Date.Month, entity.Date.Day, entity.TestStartTime.Value.Hours, entity.TestStartTime.Value.Minutes, 0, default);

                Task<decimal?> getChokeTask = GetUniformanceAsync(entity.WellName, param, "ChokeSize");
                Task<decimal?> getWHPTask = GetUniformanceAsync(entity.WellName, param, "WHP");
                Task<decimal?> getWHTTask = GetUniformanceAsync(entity.WellName, param, "WHT");
                Task<decimal?> getFLPressureTask = GetUniformanceAsync(entity.WellName, param, "FlowlinePressure");
                Task<decimal?> getFLTempTask = GetUniformanceAsync(entity.WellName, param, "FlowlineTemperature");
                // The five lookups run concurrently. GetUniformanceAsync catches its own errors
                // and returns null, so a failed lookup does not fault WhenAll; instead, the
                // matching field below is set to null, replacing any value the row carried.
                await Task.WhenAll(getChokeTask, getWHPTask, getWHTTask, getFLPressureTask, getFLTempTask);

                entity.Choke = await getChokeTask * theshold;
                entity.WHP = await getWHPTask;
                entity.WHT = await getWHTTask;
                entity.FlowlinePressure = await getFLPressureTask;
                entity.FlowlineTemperature = await getFLTempTask;
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the update continues with whatever fields
                // were already assigned.
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(GetLayangUniformanceDataAsync), ex.Message);
            }
        }

        private async Task<decimal?> GetUniformanceAsync(string wellName, DateTimeOffset date, string propertyName)
        {
            try
            {
                string tagName = string.Empty;
                // Each property name selects its own well-to-tag dictionary; a name not listed
                // leaves tagName as initialised.
                switch (propertyName)
                {
                    case "ChokeSize":
                        tagName = GetTagNameFromDictionary(wellName, WellHeadParameterDictionary.ChokeSizePair);
                        break;
                    case "WHP":
                        tagName = GetTagNameFromDictionary(wellName, WellHeadParameterDictionary.WHPPair);
                        break;
                    case "WHT":
                        tagName = GetTagNameFromDictionary(wellName, WellHeadParameterDictionary.WHTPair);
                        break;
                    case "FlowlinePressure":
                        tagName = GetTagNameFromDictionary(wellName, WellHeadParameterDictionary.FlowlinePressurePair);
                        break;
                    case "FlowlineTemperature":
                        tagName = GetTagNameFromDictionary(wellName, WellHeadParameterDictionary.FlowlineTemperaturePair);
                        break;
                    default:
                        break;
                }

                _logger.LogInformation("Method={Method} Calling uniformance Property={Name} Tag={Tag}", nameof(GetUniformanceAsync), propertyName, tagName);
                var history = await _uniformanceService.GetDataAsync(tagName, date, false, true, null);
                _logger.LogInformation("Method={Method} Called uniformance Property={Name} Tag={Tag} UniformanceResponse={@UniformanceResponse}", nameof(GetUniformanceAsync), propertyName, tagName, history);

                // The result is the average of the Value sequence in the first returned entry. A
                // null response or null Value gives null, and an empty response throws from First
                // and ends in the catch.
                return history?.First()?.Value?.Average();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(GetUniformanceAsync), ex.Message);

                // Any failure, including a well missing from the dictionary, yields null to the
                // caller.
                return default;
            }
        }

        private string GetTagNameFromDictionary(string wellName, IDictionary<string, string> dictionary)
        {
            // The indexer throws KeyNotFoundException for a well with no tag; GetUniformanceAsync
            // catches it and returns null.
            return dictionary[wellName];
        }
    }
}

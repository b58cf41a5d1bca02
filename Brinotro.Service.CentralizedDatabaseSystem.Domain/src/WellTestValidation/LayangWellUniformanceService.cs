/*
 * Fills a table of MPFM raw well tests in 15-minute slots by reading averaged values from the
 * historian (Uniformance) and inserting one DailyRawWellTest per slot. Every 5 minutes the hosted
 * loop opens a fresh DI scope and finds the newest MPFM record, or starts at 00:00 UTC of the
 * previous day when there is none. From there it walks forward slot by slot, up to 50 per pass,
 * until it reaches the current time less 30 minutes. For each slot it reads every tagged property
 * of LayangWellUniformanceData, copies the values onto the record and derives water cut, CGR and
 * WGR before inserting it. The first failing slot ends the pass, so that slot is tried again on
 * the next pass.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    public class LayangWellUniformanceService : BackgroundService
    {
        private readonly ILogger _logger;
        private readonly IServiceProvider _services;
        /// <summary>
        /// Slot length: each inserted record covers this span, and the cursor advances by it after
        /// every insert.
        /// </summary>
        private readonly TimeSpan _intervalTime = new TimeSpan(0, 15, 0); // 15minutes
        /// <summary>
        /// Added to the interval so that a slot is only read once the historian has had time to
        /// hold its data.
        /// </summary>
        private readonly TimeSpan _bufferTime = new TimeSpan(0, 15, 0); // 15minutes
        /// <summary>
        /// Caps inserts per pass, so a long backlog is worked off at most 50 slots (12.5 hours)
        /// every 5 minutes.
        /// </summary>
        private readonly int _maxProcessCount = 50;
        private readonly Helper _helper;
        private readonly DateTimeConfigurations _dateTimeConfigurations;

        public LayangWellUniformanceService(ILogger<LayangWellUniformanceService> logger, IServiceProvider services, Helper helper,
            IOptions<DateTimeConfigurations> dateTimeConfigurations)
        {
            _logger = logger;
            _services = services;
            _helper = helper;
            // The options value is read once here, at construction.
            _dateTimeConfigurations = dateTimeConfigurations.Value;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            using var activity = new Activity("ExecuteAsync").Start();

            _logger.LogInformation("Service={Service} Type={Type} Hosted Service running.", GetType().Name, GetType().Namespace);


            // service will loaded when application start
            var galaxyIntervalTime = new TimeSpan(0, 5, 0);

            // Errors from a pass are logged and the loop goes on. A cancellation during the delay
            // throws out of this method and ends the service.
            while (!stoppingToken.IsCancellationRequested)
            {
                var todayDate = DateTimeOffset.UtcNow;

                try
                {
                    await DoWorkAsync(todayDate, stoppingToken);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Service={Service} Type={Type} Hosted Service is running into error.", GetType().Name, GetType().Namespace);
                }

                await Task.Delay((int)galaxyIntervalTime.TotalMilliseconds, stoppingToken);
            }
        }

        private async Task DoWorkAsync(DateTimeOffset todayDate, CancellationToken cancellationToken)
        {
            using var activity = new Activity("DoWorkAsync").Start();

            _logger.LogInformation("Service={Service} Type={Type} is working.", GetType().Name, GetType().Namespace);

            try
            {
                // Scoped services live for one pass only and are disposed when it ends.
                using var scope = _services.CreateScope();

                var genericService = scope.ServiceProvider.GetRequiredService<IGenericService<DailyRawWellTest>>();
                var uniformanceService = scope.ServiceProvider.GetRequiredService<IUniformanceService>();
                var userIdentity = scope.ServiceProvider.GetRequiredService<Core.Domain.Identities.IUserIdentity>();

                // The scoped identity takes this class name before any insert is made in this
                // scope.
                userIdentity.UniqueName = nameof(LayangWellUniformanceService);

                var currentDate = todayDate;
                // 1. Check the latest well test record

                var latestWellTest = await genericService.Get()
                    .Where(x => x.RawWellTestType == RawWellTestTypeEnum.MPFM)
                    .OrderByDescending(x => x.Date)
                    .ThenByDescending(x => x.TestStartTime)
                    .FirstOrDefaultAsync();

                // Only the Minutes components are summed, giving 30 minutes. At 10:07 UTC the
                // cutoff is 09:37, so the slots starting 09:15 and 09:30 are processed and the one
                // starting 09:45 waits.
                var bufferDate = currentDate.Subtract(new TimeSpan(0, _intervalTime.Minutes + _bufferTime.Minutes, 0));

                DateTimeOffset lastRecordTime;
                if (latestWellTest == null)
                {
                    // import from previous day
                    var previousDateTimeDayOffset = currentDate.AddDays(-1);
                    // The date of the UTC moment one day back is taken. The offset is then forced
                    // to zero, so the catch-up starts at midnight UTC.
                    var previousDateTimeDayLocalTime = previousDateTimeDayOffset.Date;

                    lastRecordTime = new DateTimeOffset(
                        previousDateTimeDayLocalTime.Date.Year,
                        previousDateTimeDayLocalTime.Date.Month,
                        previousDateTimeDayLocalTime.Date.Day,
                        0, 0, 0, // start from 00:00
                        TimeSpan.Zero);
                }
                else
                {
                    // The end of the latest slot becomes the start of the next one. The Kind is
                    // set to Unspecified because DateTimeOffset rejects a Local DateTime whose
                    // offset differs from the given zero offset. A slot dated 5 March with an end
                    // of 24:00 yields 6 March 00:00.
                    lastRecordTime = new DateTimeOffset(DateTime.SpecifyKind(latestWellTest.Date.Add(latestWellTest.TestEndTime!.Value), DateTimeKind.Unspecified), TimeSpan.Zero);
                }

                await ProcessMPFMDailyRawWellTestAsync(genericService, uniformanceService, bufferDate, lastRecordTime);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Service={Service} Type={Type} Method{Method} Error={Error}.", GetType().Name, this.GetType().Namespace, "DoWorkAsync", ex.Message);
            }
        }

        private async Task ProcessMPFMDailyRawWellTestAsync(IGenericService<DailyRawWellTest> genericService, IUniformanceService uniformanceService,
            DateTimeOffset bufferDate, DateTimeOffset lastRecordTime)
        {
            // Counts only slots that were inserted, because a failure breaks out before the
            // increment.
            int processedCount = 0;

            // process catch up until the latest date is more than server date
            while (lastRecordTime < bufferDate && processedCount < _maxProcessCount)
            {
                try
                {
                    // A fresh holder per slot keeps a value from the previous slot from carrying
                    // over when a tag read fails.
                    var layangWellUniformanceData = new LayangWellUniformanceData()
                    {
                    };
                    // Date and times come from the cursor, so the 23:45 slot gets an end time of
                    // 1.00:00 on the same Date. That is how the cursor crosses midnight on the
                    // next pass.
                    var rawWellTestNew = new DailyRawWellTest
                    {
                        Date = lastRecordTime.Date,
                        WellName = string.Empty,
                        WellTestName = string.Empty,
                        Status = StatusEnum.Completed,
                        RawWellTestType = RawWellTestTypeEnum.MPFM,
                        TestStartDate = lastRecordTime.Date,
                        TestEndDate = lastRecordTime.Date,
                        TestStartTime = lastRecordTime.TimeOfDay,
                        TestEndTime = lastRecordTime.TimeOfDay.Add(_intervalTime),
                        Duration = _intervalTime
                    };




                    // Values are read before the insert. The cursor moves only after the insert
                    // succeeds, so a failed slot is never skipped.
                    await ProcessRawWellDataAsync(rawWellTestNew, layangWellUniformanceData, uniformanceService);
                    await genericService.InsertAsync(rawWellTestNew);
                    lastRecordTime = lastRecordTime.Add(_intervalTime);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Method={Method} Error in Process MPFM Raw Well Test Data.", nameof(ProcessMPFMDailyRawWellTestAsync));
                    break; // also clear client idle transaction
                }
                processedCount++;
            }
            _logger.LogInformation("Method={Method} RecordProcessedCount={RecordProcessedCount}.", nameof(ProcessMPFMDailyRawWellTestAsync), processedCount);
        }

        private async Task ProcessRawWellDataAsync(DailyRawWellTest wellTest, LayangWellUniformanceData layangWellUniformanceData, IUniformanceService uniformanceService)
        {
            // The historian is asked for the slot start at whole minutes in UTC, with the seconds
            // dropped.
            layangWellUniformanceData.UpdatedDateTime = new DateTimeOffset(wellTest.Date.Year, wellTest.Date.Month, wellTest.Date.Day,
                wellTest.TestStartTime!.Value.Hours, wellTest.TestStartTime!.Value.Minutes, 0, TimeSpan.Zero);

            // Reflection visits every public property. Properties without the attribute return at
            // once in GetUniformanceDataAsync.
            foreach (var property in layangWellUniformanceData.GetType().GetProperties())
            {
                await GetUniformanceDataAsync(property, layangWellUniformanceData, uniformanceService);
            }

            wellTest.GasTestRate = layangWellUniformanceData.GasRate;
            wellTest.CondyTestRate = layangWellUniformanceData.CondyRate;
            wellTest.ProduceWater = layangWellUniformanceData.ProdWater;
            wellTest.MPFMPressure = layangWellUniformanceData.MPFMPressure;
            wellTest.MPFMTemperature = layangWellUniformanceData.MPFMTemperature;

            // Water cut is water over total liquid: condensate 30 and water 10 give 10 / 40 =
            // 0.25. A null rate counts as 0, and a zero total leaves WaterCut null.
            if (wellTest.CondyTestRate.GetValueOrDefault() + wellTest.ProduceWater.GetValueOrDefault() != 0)
            {
                wellTest.WaterCut = wellTest.ProduceWater.GetValueOrDefault() / (wellTest.CondyTestRate.GetValueOrDefault() + wellTest.ProduceWater.GetValueOrDefault());
            }

            // CGR is condensate over gas: 30 / 15 = 2. It is left null when there is no gas rate
            // or the gas rate is zero.
            if (wellTest.GasTestRate != null && wellTest.GasTestRate != 0)
            {
                wellTest.CGR = wellTest.CondyTestRate.GetValueOrDefault() / wellTest.GasTestRate.GetValueOrDefault();
            }

            // WGR uses the same guard, so water 10 over gas 5 gives 2.
            if (wellTest.GasTestRate != null && wellTest.GasTestRate != 0)
            {
                wellTest.WGR = wellTest.ProduceWater.GetValueOrDefault() / wellTest.GasTestRate.GetValueOrDefault();
            }



        }

        /// <summary>
        /// Reads one tagged property from the historian. A failed historian call is thrown on, so
        /// the slot is not inserted and is read again on the next pass; other errors are logged and
        /// leave the value null.
        /// </summary>
        private async Task GetUniformanceDataAsync(PropertyInfo propertyInfo, LayangWellUniformanceData data, IUniformanceService uniformanceService)
        {
            try
            {
                UniformanceAttribute? U = propertyInfo.GetCustomAttribute<UniformanceAttribute>();
                if (U == null)
                {
                    return;
                }


                _logger.LogInformation("Method={Method} Calling uniformance Property={Name}", nameof(GetUniformanceDataAsync), propertyInfo.Name);

                // Only the first tag name listed on the attribute is queried, for the 15-minute
                // window at the slot start.
                var uniformanceResponses = await uniformanceService.GetDataAsync(
                    tagName: U.TagName.FirstOrDefault(),
                    date: data.UpdatedDateTime, is15Mins: true);

                _logger.LogInformation("Method={Method} Called uniformance Property={Name} UniformanceResponse={@UniformanceResponse}", nameof(GetUniformanceDataAsync), propertyInfo.Name, uniformanceResponses);

                // The uniformance service answers null when the historian call fails or times out.
                if (uniformanceResponses == null)
                {
                    throw new HttpRequestException($"Historian call failed for tag {U.TagName.FirstOrDefault()}.");
                }

                // The stored value is the mean of the first response's values. An empty response
                // list makes First throw, and that is logged below and leaves the property null.
                decimal? value = uniformanceResponses?.First()?.Value?.Average();

                // Only these five names are written back. Any other tagged property is fetched,
                // but its value is dropped.
                switch (propertyInfo.Name)
                {
                    case nameof(LayangWellUniformanceData.GasRate):
                        data.GasRate = value;
                        break;
                    case nameof(LayangWellUniformanceData.CondyRate):
                        data.CondyRate = value;
                        break;
                    case nameof(LayangWellUniformanceData.ProdWater):
                        data.ProdWater = value;
                        break;
                    case nameof(LayangWellUniformanceData.MPFMTemperature):
                        data.MPFMTemperature = value;
                        break;
                    case nameof(LayangWellUniformanceData.MPFMPressure):
                        data.MPFMPressure = value;
                        break;

                }
            }
            catch (Exception ex) when (ex is not HttpRequestException)
            {
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(GetUniformanceDataAsync), ex.Message);
            }

        }


    }

}

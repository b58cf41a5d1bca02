/*
 * Detects condensate metering events in Uniformance tag data over a requested window and stores
 * them. ExecuteCondensateEscapeDetectionAsync reads FI3200_CU_MASS and narrows the window to the
 * span where that series rises. It then reads FI3200C over that span and groups runs of in-range
 * samples into events, starting a new event at each change of calendar date. For each event,
 * ProcessMeteringEventsAsync reads PT3301 and PZT_2904 to set IsGenuine, records the cumulative
 * mass at the event end and its difference from the latest earlier stored event, inserts or
 * updates the row, and queues emails for genuine events. Every Uniformance read goes through
 * GetUniformanceDataAsTupleListAsync, and callers drop samples with confidence -1.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.NotificationAPI;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Notifications;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes
{
    public class CondensateEscapeService : ICondensateEscapeService
    {
        private readonly ILogger<CondensateEscapeService> _logger;
        private readonly IGenericService<CondensateMeteringEvent> _condensateMeteringEventService;
        private readonly IUniformanceService _uniformanceService;
        private readonly CondensateEscapeConfigurations _condensateEscapeConfigurations;
        private readonly Helper _helper;
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Single accepted format for parsing sample timestamps through
        /// _helper.ConvertToDateTimeOffset, shared by event building and the mass lookup at each
        /// event's end.
        /// </summary>
        private readonly string[] DateTimeFormat = ["yyyy-MM-dd HH:mm:ss"];
        public CondensateEscapeService(ILogger<CondensateEscapeService> logger, IGenericService<CondensateMeteringEvent> condensateMeteringEventService, IUniformanceService uniformanceService, IOptions<CondensateEscapeConfigurations> condensateEscapeConfigurations, Helper helper, IServiceProvider serviceProvider)
        {
            _logger = logger;
            _condensateMeteringEventService = condensateMeteringEventService;
            _uniformanceService = uniformanceService;
            _condensateEscapeConfigurations = condensateEscapeConfigurations.Value;
            _helper = helper;
            _serviceProvider = serviceProvider;
        }

        /*
        *   1. Get FI3200_CU_MASS data from DateTime X to Y.
        *   1.1 If no increasing value, exit process.
        *   1.2 If has 1 or more, check from which time to which time. This will be the DateTime Range
        *   2. Retrieve FI3200C with DateTime Range.
        *   2.1 Loop the result and whenever FI3200C is in between 1000 and 100000, get the date, start time and endtime
        *   2.2 If Date is different, split into 2 CondensateMeteringEvent
        *   2.3 Retrieve PT_3301 and PZT_2904 both with CondensateMeteringEvent StartDateTime to EndDateTime.
        *   2.4 Compare the value of PT_3301 & PZT_2904, if PT_3301 > PZT_2904, set the IsGenuine
        *   3. Save the Event Metering Table
        *   4. Send Email
        */
        public async Task<(DateTimeOffset, DateTimeOffset)?> ExecuteCondensateEscapeDetectionAsync(DateTimeOffset startTime, DateTimeOffset endTime)
        {
            // The scope is disposed in the finally block, so it closes on every return and when an
            // exception propagates to the caller.
            var scope = _logger.BeginScope("Process={Process}", nameof(ExecuteCondensateEscapeDetectionAsync));

            try
            {
                _logger.LogInformation("Method={Method} Start condensate escape detection", nameof(ExecuteCondensateEscapeDetectionAsync));
                // Only the FI3200_CU_MASS query uses these converted bounds; the returned pair
                // keeps the caller's original values.
                var predictionDate = _helper.ConvertUTCTime(startTime);
                var predictionEndDate = _helper.ConvertUTCTime(endTime);
                // Every return path hands back this unchanged input pair, never null, whether or
                // not events were found.
                var timeRangeUsed = (startTime, endTime);

                // Samples with confidence -1 are dropped before any comparison, so they can
                // neither start nor extend the rising span.
                List<(string timestamp, decimal value, int confindence)> FI3200_CU_MASS =
                        (await GetUniformanceDataAsTupleListAsync("FI3200_CU_MASS", predictionDate, predictionEndDate, Uniformances.ReductionData.Array))
                        .Where(x => x.confindence != -1)
                        .ToList();

                (DateTimeOffset from, DateTimeOffset to) = GetTimeRange(FI3200_CU_MASS);

                // A default from means GetTimeRange found no rising pair, which includes lists
                // with fewer than two samples.
                if(from == default)
                {
                    _logger.LogInformation("Method={Method} No value increased", nameof(ExecuteCondensateEscapeDetectionAsync));
                    return timeRangeUsed;
                }

                // FI3200C is read only over the rising span, with from and to passed exactly as
                // GetTimeRange returned them.
                List<(string timestamp, decimal value, int confindence)> FI3200C = (await GetUniformanceDataAsTupleListAsync("FI3200C", from, to, Uniformances.ReductionData.Array)).Where(x => x.confindence != -1).ToList();

                var meteringEvents = PopulateEventsBasedOnFI3200CResponse(FI3200C);

                if(meteringEvents.Count == 0)
                {
                    _logger.LogInformation("Method={Method} No event detected", nameof(ExecuteCondensateEscapeDetectionAsync));
                    return timeRangeUsed;
                }

                // The whole filtered mass series is passed on so each event can pick the
                // cumulative mass at its own end time.
                await ProcessMeteringEventsAsync(meteringEvents, FI3200_CU_MASS);


                return timeRangeUsed;
            }
            finally
            {
                scope?.Dispose();
            }
        }


        /// <summary>
        /// Only the first series in the response is used, and a null or empty response gives an
        /// empty list. Zip pairs the three parallel arrays by position, so the result is as long as
        /// the shortest array and any extra entries are ignored.
        /// </summary>
        private async Task<List<(string timestamp, decimal value, int confindence)>> GetUniformanceDataAsTupleListAsync(string tagName, DateTimeOffset startTime, DateTimeOffset endTime, Uniformances.ReductionData reductionData)
        {
            _logger.LogInformation("Method={Method} Time range for {Tag} Start={Start} End={End}", nameof(GetUniformanceDataAsTupleListAsync), tagName, startTime, endTime);

            var response = await _uniformanceService.GetDataWithStartEndDateAsync(tagName, startTime, endTime, reductionData);

            var data = response?.FirstOrDefault();

            if (data == null)
            {
                return [];
            }

            return data.TimeStamp.Zip(data.Value, (timestamp, value) => new { timestamp, value })
                                 .Zip(data.Confidence, (pair, confidence) => (
                                     timestamp: pair.timestamp,
                                     value: pair.value,
                                     confidence: confidence
                                 )).ToList();
        }
        /// <summary>
        /// Compares each sample with the next one. From is the timestamp of the first sample
        /// followed by a larger value, and to is one minute after the last such sample. Example:
        /// values 5, 5, 7, 9 at 10:00, 10:01, 10:02, 10:03 rise at 5&lt;7 and 7&lt;9, giving from
        /// 10:01 and to 10:03. Flat or falling samples between rises do not break the span. With no
        /// rise, both ends stay default.
        /// </summary>
        private (DateTimeOffset From, DateTimeOffset To) GetTimeRange(List<(string timestamp, decimal value, int confindence)> FI3200_CU_MASS)
        {
            DateTimeOffset? from = null;
            DateTimeOffset? to = null;

            // Stops one short of the end because each step also reads index i + 1.
            for (int i = 0; i < FI3200_CU_MASS.Count - 1; i++)
            {
                var current = FI3200_CU_MASS[i];
                var next = FI3200_CU_MASS[i + 1];

                var currentDateTime = current.timestamp.ToDateTimeOffset();

                if (current.value < next.value)
                {
                    if (from == null)
                    {
                        from = currentDateTime;
                    }
                    to = currentDateTime.AddMinutes(1);
                }
            }

            return (from ?? default, to ?? default);
        }

        /// <summary>
        /// Walks FI3200C in order and turns each run of consecutive samples between 1000 and 100000
        /// inclusive into events. Each in-range sample moves the current event's EndTime to its own
        /// timestamp and overwrites FI3200C, so the stored value comes from the last sample of the
        /// run.
        /// </summary>
        private List<CondensateMeteringEvent> PopulateEventsBasedOnFI3200CResponse(List<(string timestamp, decimal value, int confindence)> FI3200C)
        {
            List<CondensateMeteringEvent> meteringEvents = new();

            // Track current metering event to update during the loop
            CondensateMeteringEvent? currentMeteringEvent = null;

            foreach (var item in FI3200C)
            {
                if (item.value >= 1000 && item.value <= 100000)
                {
                    // 1. Convert timestamp to DateTimeOffset
                    var tsDateTimeOffset = _helper.ConvertToDateTimeOffset(item.timestamp, DateTimeFormat);
                    // Calendar date of the sample after _helper.ConvertUTCTime. It is compared
                    // with the same conversion of the event's EndTime to detect a change of date.
                    var tsDateTime = _helper.ConvertUTCTime(tsDateTimeOffset.GetValueOrDefault()).Date;

                    // 2. Initialize or continue within range of an event
                    if (currentMeteringEvent == null)
                    {
                        // Start new metering event
                        currentMeteringEvent = CreateNewCondensateMeteringEvent(item.timestamp.ToDateTimeOffset(), tsDateTimeOffset.GetValueOrDefault());
                        meteringEvents.Add(currentMeteringEvent); // Add new event to list
                    }
                    // To have a metering event based on the date
                    else if (tsDateTime > _helper.ConvertUTCTime(currentMeteringEvent.EndTime).Date)
                    {
                        // On a date change, the running event is closed at this sample's time. The
                        // new event's StartTime is that same EndTime, so the two events meet at
                        // one instant, and the new event is dated with the new calendar date.
                        CalculateDuration(currentMeteringEvent, tsDateTimeOffset.GetValueOrDefault());
                        // Start new metering event
                        currentMeteringEvent = CreateNewCondensateMeteringEvent(tsDateTime, currentMeteringEvent.EndTime);
                        meteringEvents.Add(currentMeteringEvent); // Add new event to list
                    }
                    // Extend the event's end time and duration
                    CalculateDuration(currentMeteringEvent, tsDateTimeOffset.GetValueOrDefault());
                    currentMeteringEvent.FI3200C = item.value; //Latest FI3200C
                }
                else
                {
                    // An out-of-range sample drops the current event, so the next in-range sample
                    // opens a new event instead of extending this one.
                    currentMeteringEvent = null;
                }
            }

            _logger.LogInformation("Method={Method} {Count} Event detected.", nameof(PopulateEventsBasedOnFI3200CResponse), meteringEvents.Count);

            return meteringEvents;
        }

        /// <summary>
        /// Date keeps only the date part of the given value, while StartTime keeps the full
        /// timestamp. EndTime and Duration are filled afterwards by CalculateDuration.
        /// </summary>
        private CondensateMeteringEvent CreateNewCondensateMeteringEvent(DateTimeOffset date, DateTimeOffset startTime)
        {
            return new CondensateMeteringEvent
            {
                Date = date.Date,
                StartTime = startTime,
                Acknowledgement = Acknowledgements.AcknowledgementStatus.None
            };
        }
        private void CalculateDuration(CondensateMeteringEvent meteringEvent, DateTimeOffset endTime)
        {
            meteringEvent.EndTime = endTime;
            var duration = endTime - meteringEvent.StartTime;
            // A single-sample event has a zero span, so it is recorded as one minute; otherwise
            // Duration is EndTime minus StartTime.
            meteringEvent.Duration = duration == TimeSpan.Zero ? TimeSpan.FromMinutes(1) : duration;
        }

        /// <summary>
        /// Events are handled one at a time in list order, and each save is awaited before the next
        /// event is processed.
        /// </summary>
        private async Task ProcessMeteringEventsAsync(List<CondensateMeteringEvent> meteringEvents, List<(string timestamp, decimal value, int confindence)> FI3200_CU_MASS)
        {
            foreach (var item in meteringEvents)
            {
                // Fetch data from both PT3301 and PZT_2904 concurrently
                var pt3301Task = GetUniformanceDataAsTupleListAsync("PT3301", _helper.ConvertUTCTime(item.StartTime), _helper.ConvertUTCTime(item.EndTime), Uniformances.ReductionData.Array);
                var pzt2904Task = GetUniformanceDataAsTupleListAsync("PZT_2904", _helper.ConvertUTCTime(item.StartTime), _helper.ConvertUTCTime(item.EndTime), Uniformances.ReductionData.Array);

                // Both pressure reads run concurrently. Reading Result afterwards does not block
                // because both tasks have already completed.
                await Task.WhenAll(pt3301Task, pzt2904Task);

                var PT3301 = pt3301Task.Result;
                
                var PZT_2904 = pzt2904Task.Result;

                // A stored row with the same Date and StartTime is reused, so a later run over an
                // overlapping window updates that row instead of adding a duplicate. If no such
                // row exists, the new event object itself is saved.
                var meteringEvent = await _condensateMeteringEventService.Get()
                                                                         .Where(x => x.Date == item.Date)
                                                                         .Where(x => x.StartTime == item.StartTime)
                                                                         .FirstOrDefaultAsync() ?? item;

                // Only end time, duration and FI3200C are copied onto a found row; its Id,
                // acknowledgement fields and other values are kept.
                meteringEvent.EndTime = item.EndTime;
                meteringEvent.Duration = item.Duration;
                meteringEvent.FI3200C = item.FI3200C;

                meteringEvent.IsGenuine = ValidateIsEventGenuine(PT3301, PZT_2904);
                // Takes the first cumulative mass sample stamped at or after EndTime. If there is
                // none, FirstOrDefault yields a default tuple, so the stored value is 0 rather
                // than null.
                meteringEvent.FI3200_CU_MASS = FI3200_CU_MASS.Where(x => _helper.ConvertToDateTimeOffset(x.timestamp, DateTimeFormat).GetValueOrDefault() >= meteringEvent.EndTime)
                                                             .FirstOrDefault().value;

                // Finds the latest stored event that ends strictly before this one; its cumulative
                // mass is the baseline for the difference.
                var gas = await _condensateMeteringEventService.Get()
                                                               .Where(x => x.EndTime < meteringEvent.EndTime)
                                                               .OrderByDescending(x => x.EndTime)
                                                               .FirstOrDefaultAsync();

                CalculateDifference(meteringEvent, gas);

                // An Id of zero or below means no stored row was found above, so the event is
                // inserted.
                if (meteringEvent.Id <= 0) //Save
                {
                    await _condensateMeteringEventService.InsertAsync(meteringEvent);
                }
                else
                {
                    await _condensateMeteringEventService.UpdateAsync(meteringEvent, meteringEvent.Id); // Update
                }

                // Send email if genuine
                if (meteringEvent.IsGenuine)
                {
                    // Emails are sent on a background task that is not awaited, so processing
                    // continues without waiting for delivery, and failures there are not seen by
                    // this caller. The task creates and disposes its own DI scope to resolve
                    // INotificationService.
                    _ = Task.Run(async () =>
                    {
                        using var serviceScope = _serviceProvider.CreateScope();
                        {
                            var notificationService = serviceScope.ServiceProvider.GetRequiredService<INotificationService>();

                            // Blank or whitespace entries in ReceipientEmails are skipped. Each
                            // remaining address gets its own request, and the requests are sent
                            // one after another.
                            foreach (var receipient in _condensateEscapeConfigurations.ReceipientEmails.Where(x => !string.IsNullOrWhiteSpace(x)))
                            {
                                _logger.LogInformation("Calling Send Email API - Receipient={@Receipient}", receipient);

                                var request = new SendEmailRequest()
                                {
                                    Sender = "", //Blank to use the NotificationAPI settings
                                    Receipient = receipient,
                                    EmailTemplate = _condensateEscapeConfigurations.EmailTemplate,
                                    Subject = "Condensate Escape Detection",
                                    RequestParameterDictionary = new Dictionary<string, string>
                                    {
                                        {"UserName", receipient },
                                        {"Title", "Condensate Escape Detection"},
                                        {"Message", $"We have detected a genuine metering event from {_helper.ConvertUTCTime(meteringEvent.StartTime):s} to {_helper.ConvertUTCTime(meteringEvent.EndTime):s}. <br/> Please login into the system to check for more details."},
                                        {"RedirectionLink", _condensateEscapeConfigurations.EmailRedirectionLink }
                                    }
                                };

                                await notificationService.SendEmailAsync(request);
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// A missing previous event or missing mass counts as 0, so an event with no earlier event
        /// gets a difference equal to its own mass.
        /// </summary>
        private void CalculateDifference(CondensateMeteringEvent meteringEvent, CondensateMeteringEvent? previousEvent)
        {
            meteringEvent.FI3200_CU_MASS_Diff = (meteringEvent.FI3200_CU_MASS ?? 0) - (previousEvent?.FI3200_CU_MASS ?? 0);
        }

        /// <summary>
        /// Returns true as soon as one PT3301 sample is greater than the PZT_2904 sample with
        /// exactly the same timestamp string. PT3301 samples with no matching timestamp are
        /// skipped, and empty input or no such pair gives false.
        /// </summary>
        private bool ValidateIsEventGenuine(List<(string timestamp, decimal value, int confindence)> PT3301, List<(string timestamp, decimal value, int confindence)> PZT_2904)
        {
            for (int i = 0; i < PT3301.Count; i++)
            {
                var itemPT3301 = PT3301[i];

                (string? timestamp, decimal value, int confindence) = PZT_2904.Where(x => x.timestamp == itemPT3301.timestamp).FirstOrDefault();

                // A null timestamp comes from the default tuple and means no PZT_2904 sample
                // matched.
                if (timestamp != null)
                {
                    if (itemPT3301.value > value)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}

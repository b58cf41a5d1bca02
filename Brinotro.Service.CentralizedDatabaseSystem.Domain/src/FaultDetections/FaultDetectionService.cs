/*
 * Runs fault detection over tag readings for one time window and stores the events it finds.
 * ExecuteFaultDetectionAsync fetches every tag in faultDetectionUniformanceTagNames through
 * IUniformanceService, splits the readings into gas composition and stream groups, and reads the
 * first FaultDetectionUserConfiguration for its thresholds. Gas composition readings are grouped
 * by timestamp and checked for a total far from 100 and for components whose value has not
 * changed. Stream readings are checked for online streams whose densitometer values spread too far
 * apart. Each check collects events in a list, then an upsert step matches them to stored rows in
 * the same time span, inserts or updates them, and queues email notifications for events that are
 * not acknowledged.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.NotificationAPI;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Notifications;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    /// <summary>
    /// Keeps no per-run state: each call to ExecuteFaultDetectionAsync builds its own event lists
    /// and passes them down, so the fields hold only injected services, settings and fixed tag
    /// sets.
    /// </summary>
    public class FaultDetectionService : IFaultDetectionService
    {
        private readonly ILogger<FaultDetectionService> logger;
        private readonly IGenericService<FaultDetectionUserConfiguration> faultDetectionUserConfigurationService;
        private readonly IGenericService<GasCompositionEvent> gasCompositionEventService;
        private readonly IGenericService<GasChromatographyAnomalyEvent> gasChromatographyAnomalyEventService;
        private readonly IGenericService<StreamDensitometerEvent> streamDensitometerEventService;
        private readonly IUniformanceService uniformanceService;
        /// <summary>
        /// SendEmailNotification takes the recipients, the template and the redirection link from
        /// these settings.
        /// </summary>
        private readonly FaultDetectionConfigurations faultDetectionConfigurations;
        private readonly Helper helper;
        /// <summary>
        /// Used only to open a new scope for each background email batch, so INotificationService
        /// is resolved inside that scope.
        /// </summary>
        private readonly IServiceProvider serviceProvider;

        /// <summary>
        /// The exact layout passed to helper.ConvertToDateTimeOffset for the text timestamps that
        /// come with each reading.
        /// </summary>
        private readonly string[] DateTimeFormat = new string[] { "yyyy-MM-dd HH:mm:ss" };
        /// <summary>
        /// Every tag fetched in one run. The ten _MOLPCT tags feed the gas composition checks. The
        /// three FI tags are also listed in streamUniformanceTagNames and feed the stream check.
        /// </summary>
        private readonly HashSet<string> faultDetectionUniformanceTagNames = new()
        {
            "C1_MOLPCT",
            "C2_MOLPCT",
            "C3_MOLPCT",
            "IC4_MOLPCT",
            "NC4_MOLPCT",
            "IC5_MOLPCT",
            "NC5_MOLPCT",
            "C6_MOLPCT",
            "NEOC5_MOLPCT",
            "CO2_MOLPCT",
            "FI2611",
            "FI2621",
            "FI2631"
        };
        /// <summary>
        /// Subset that GetFaultDetectionUniformanceDataAsync routes to StreamDensitometers; every
        /// other tag goes to GasCompositions. GetTrain and the densitometer switch use the same
        /// three names.
        /// </summary>
        private readonly HashSet<string> streamUniformanceTagNames = new()
        {
            "FI2611",
            "FI2621",
            "FI2631"
        };

        public FaultDetectionService(
            ILogger<FaultDetectionService> logger,
            IGenericService<FaultDetectionUserConfiguration> faultDetectionUserConfigurationService,
            IGenericService<GasCompositionEvent> gasCompositionEventService,
            IGenericService<GasChromatographyAnomalyEvent> gasChromatographyAnomalyEventService,
            IGenericService<StreamDensitometerEvent> streamDensitometerEventService,
            IUniformanceService uniformanceService,
            IOptions<FaultDetectionConfigurations> faultDetectionConfigurations,
            Helper helper,
            IServiceProvider serviceProvider)
        {
            this.logger = logger;
            this.faultDetectionUserConfigurationService = faultDetectionUserConfigurationService;
            this.gasCompositionEventService = gasCompositionEventService;
            this.gasChromatographyAnomalyEventService = gasChromatographyAnomalyEventService;
            this.streamDensitometerEventService = streamDensitometerEventService;
            this.uniformanceService = uniformanceService;
            // The options value is unwrapped once here, and these settings are used for the rest
            // of this instance's life.
            this.faultDetectionConfigurations = faultDetectionConfigurations.Value;
            this.helper = helper;
            this.serviceProvider = serviceProvider;
        }
        
        /// <summary>
        /// Runs both checks for one window. The gas composition check, upserts included, finishes
        /// before the stream check starts, so an exception in the first means the second never
        /// runs.
        /// </summary>
        public async Task ExecuteFaultDetectionAsync(DateTimeOffset startTime, DateTimeOffset endTime)
        {
            logger.LogInformation("Method={Method} Start fault detection", nameof(ExecuteFaultDetectionAsync));
            // Both bounds go through helper.ConvertUTCTime, and the converted values are the ones
            // sent to the tag query.
            var startTimestamp = helper.ConvertUTCTime(startTime);
            var endTimestamp = helper.ConvertUTCTime(endTime);
            
            logger.LogInformation("Method={Method} Start get uniformance for {@TagNames}", nameof(ExecuteFaultDetectionAsync), faultDetectionUniformanceTagNames);
            // Each tag is fetched once. Both checks below work on this snapshot, apart from the
            // extra per-reading lookups they make themselves.
            var uniformanceResults = await GetFaultDetectionUniformanceDataAsync(faultDetectionUniformanceTagNames, startTimestamp, endTimestamp, ReductionData.Array);

            // First throws when no configuration row exists, so at least one must be stored. With
            // several rows, whichever the query returns first is used.
            var userConfig = faultDetectionUserConfigurationService.Get().First();
            
            logger.LogInformation("Method={Method} Start process gas composition fault detection.", nameof(ExecuteFaultDetectionAsync));
            await ProcessGasCompositionFaultDetectionAsync(uniformanceResults.GasCompositions, userConfig);
            
            logger.LogInformation("Method={Method} Start process stream densitometer event.", nameof(ExecuteFaultDetectionAsync));
            await ProcessStreamDensitometerEventAsync(uniformanceResults.StreamDensitometers, userConfig);
            logger.LogInformation("Method={Method} Fault detection process completed.", nameof(ExecuteFaultDetectionAsync));
        }

        /// <summary>
        /// Turns stream flow readings into out-of-range events. Readings from the three stream tags
        /// are regrouped by timestamp. At each timestamp a stream counts as online when its flow
        /// exceeds the running threshold, and only online streams get a densitometer lookup. When
        /// the spread between online densitometer values exceeds the out-of-range threshold, one
        /// event is built for that timestamp. All events are then upserted in one batch.
        /// </summary>
        private async Task ProcessStreamDensitometerEventAsync(Dictionary<string, List<(string TimeStamp, decimal Value, int Confidence)>> streamDensitometers, FaultDetectionUserConfiguration faultDetectionUserConfiguration)
        {
            var streamDensitometerEventsToUpsert = new List<StreamDensitometerEvent>();
            // Flattens tag → readings into timestamp → (tag, value) pairs and drops Confidence.
            // For example, FI2611 and FI2621 both read at 10:00 give one key with two entries. A
            // timestamp that some tag lacks simply has fewer pairs.
            var groupedDatas = streamDensitometers
                .SelectMany(tagData => tagData.Value.Select(item => (Tag: tagData.Key, item.TimeStamp, item.Value)))
                .GroupBy(x => x.TimeStamp)
                .ToDictionary(g => g.Key, g => g.Select(x => (x.Tag, x.Value)).ToList());
            
            // Nothing to check or store, so the upsert is skipped entirely.
            if (groupedDatas.Count == 0)
            {
                logger.LogInformation("Method={Method} No stream densitometer reading", nameof(ProcessStreamDensitometerEventAsync));
                return;
            }
            
            // Min and Max compare the timestamp strings as text, which follows time order for the
            // yyyy-MM-dd HH:mm:ss layout. A string that fails to parse yields
            // default(DateTimeOffset). This span limits which stored events the upsert loads.
            var queryStartTime = helper.ConvertToDateTimeOffset(groupedDatas.Min(x => x.Key), DateTimeFormat).GetValueOrDefault();
            var queryEndTime = helper.ConvertToDateTimeOffset(groupedDatas.Max(x => x.Key), DateTimeFormat).GetValueOrDefault();
            // Missing settings fall back to 0. With a running threshold of 0, any positive flow
            // counts as online. With an out-of-range threshold of 0, any nonzero spread raises an
            // event.
            var outOfRangeThreshold = faultDetectionUserConfiguration.FaultDetectionSetting.ThresholdValueForOutOfRangeStreamDensinometerEvent ?? 0;
            var streamRunningThreshold = faultDetectionUserConfiguration.FaultDetectionSetting.ThresholdValueForRunningStreamCheck ?? 0;
            
            // Dictionary enumeration order is not defined, so events may be built out of time
            // order. The upsert does not depend on that order.
            foreach (var (timeStamp, fetchedDatas) in groupedDatas)
            {
                // eventDateTime, the parsed value, becomes EventTime and the upsert key.
                // eventDate, the converted value, drives the densitometer lookup and the Date
                // column.
                var eventDateTime = helper.ConvertToDateTimeOffset(timeStamp, DateTimeFormat).GetValueOrDefault();
                var eventDate = helper.ConvertUTCTime(eventDateTime);
                
                var detail = new StreamDensitometerEventDetail();
                foreach (var (tag, value) in fetchedDatas)
                {
                    var streamDensitometerData = new StreamDensitometerData();
                    // The comparison is strict, so a reading equal to the threshold is offline.
                    // For example, threshold 10 and reading 10 give Offline and no densitometer
                    // lookup.
                    var isStreamAReadingOnline = value > streamRunningThreshold;

                    streamDensitometerData.StreamName = tag;
                    streamDensitometerData.TrainName = GetTrain(tag);
                    streamDensitometerData.StreamReading = value;
                    streamDensitometerData.StreamRunningThreshold = streamRunningThreshold;
                    streamDensitometerData.StreamStatus = isStreamAReadingOnline ? StreamStatus.Online : StreamStatus.Offline;
                    
                    // Each stream tag maps to its own densitometer tag, which is queried for one
                    // minute from eventDate, and the first returned value is kept. An empty result
                    // yields a default tuple, so the reading becomes 0 rather than null. A tag
                    // outside the three cases leaves the reading null.
                    switch (tag)
                    {
                        case "FI2611":
                            streamDensitometerData.StreamDensitometerReading = isStreamAReadingOnline
                                ? (await GetUniformanceDataAsTupleListAsync("QI2611_DENSITO", eventDate, eventDate.AddMinutes(1), ReductionData.Array)).FirstOrDefault().Value
                                : null;
                            break;
                        case "FI2621":
                            streamDensitometerData.StreamDensitometerReading = isStreamAReadingOnline
                                ? (await GetUniformanceDataAsTupleListAsync("QI2621_DENSITO", eventDate, eventDate.AddMinutes(1), ReductionData.Array)).FirstOrDefault().Value
                                : null;
                            break;
                        case "FI2631":
                            streamDensitometerData.StreamDensitometerReading = isStreamAReadingOnline
                                ? (await GetUniformanceDataAsTupleListAsync("QI2631_DENSITO", eventDate, eventDate.AddMinutes(1), ReductionData.Array)).FirstOrDefault().Value
                                : null;
                            break;
                    }
                    
                    detail.StreamDensitometerDatas.Add(streamDensitometerData);
                }

                // Streams are kept in the order their tags came out of the grouping.
                var onlineStreamDatas = detail.StreamDensitometerDatas.Where(x => x.StreamStatus == StreamStatus.Online).ToList();
                logger.LogInformation("Method={Method} Online stream densitometer count {Count} on {Timestamp}", nameof(ProcessStreamDensitometerEventAsync), onlineStreamDatas.Count, timeStamp);
                // The difference is the spread between the lowest and highest online readings.
                // For example, A = 820.5 and B = 823.0 give 2.5. With fewer than two online
                // streams the difference is 0, so no event can fire unless the threshold is
                // negative. A missing reading counts as 0.
                var differenceValue = onlineStreamDatas.Count < 2 ? 0
                    : onlineStreamDatas.Max(x => x.StreamDensitometerReading ?? default) - onlineStreamDatas.Min(x => x.StreamDensitometerReading ?? default);
                // The comparison is strict: a spread exactly equal to the threshold raises
                // nothing.
                if (differenceValue > outOfRangeThreshold)
                {
                    // The train with the lowest online reading comes first and the one with the
                    // highest comes second. Ties keep their input order because OrderBy is stable.
                    var firstTrain = GetTrain(onlineStreamDatas.OrderBy(x => x.StreamDensitometerReading ?? default).First().StreamName);
                    var secondTrain = GetTrain(onlineStreamDatas.OrderBy(x => x.StreamDensitometerReading ?? default).Last().StreamName);
                    
                    logger.LogInformation(
                        "Method={Method} Online stream densitometer difference out of range on {Timestamp}. Train {FirstTrain} and Train {SecondTrain}, Difference: {Difference}, Threshold: {Threshold}", 
                        nameof(ProcessStreamDensitometerEventAsync), timeStamp, firstTrain, secondTrain, differenceValue, outOfRangeThreshold);
                    
                    // Spread and threshold are recorded on the detail only when an event is
                    // raised. The details built for quiet timestamps are discarded.
                    detail.OnlineStreamValueDifference = differenceValue;
                    detail.ThresholdUsed = outOfRangeThreshold;
                    
                    // The acknowledgement fields start empty. If a stored event has the same
                    // EventTime, the upsert replaces them with the stored values.
                    var streamDensitometerEvent = new StreamDensitometerEvent
                    {
                        Date = eventDate.Date,
                        EventTime = eventDateTime,
                        StreamDensitometerEventDetail = detail,
                        StreamDensitometerEventStatus = StreamDensitometerEventStatus.OutOfRange,
                        Acknowledgement = null,
                        AcknowledgementStatus = AcknowledgementStatus.None,
                        CreatedAt = DateTimeOffset.UtcNow,
                        LastUpdatedAt = DateTimeOffset.UtcNow,
                        Remark = $"Train {firstTrain} and {secondTrain} densitometer readings > {outOfRangeThreshold} kg/m3"
                    };
                    streamDensitometerEventsToUpsert.Add(streamDensitometerEvent);
                }
            }
            
            // Called even when no event was raised; the upsert returns early on an empty list.
            await UpsertStreamDensitometerEventsAsync(queryStartTime, queryEndTime, streamDensitometerEventsToUpsert);
        }
        
        /// <summary>
        /// Maps a stream flow tag to its train letter. Any other tag gives an empty string.
        /// </summary>
        private string GetTrain(string tagName)
        {
            return tagName switch
            {
                "FI2611" => "A",
                "FI2621" => "B",
                "FI2631" => "C",
                _ => string.Empty,
            };
        }
        
        /// <summary>
        /// Inserts each new stream event, or updates the stored event that has the same EventTime.
        /// Stored rows are loaded once, only for the span between the first and last reading
        /// timestamps, so rows outside that span are never matched. Items are saved one at a time,
        /// so a failure leaves the earlier ones saved.
        /// </summary>
        private async Task UpsertStreamDensitometerEventsAsync(DateTimeOffset startTime, DateTimeOffset endTime, List<StreamDensitometerEvent> streamDensitometerEventsToUpsert)
        {
            logger.LogInformation("Method={Method} Start Upsert stream densitometer events. data count {Count}", nameof(UpsertStreamDensitometerEventsAsync), streamDensitometerEventsToUpsert.Count);
            if (streamDensitometerEventsToUpsert.Count == 0)
            {
                return;
            }

            // ToDictionaryAsync throws if two stored events in the span share an EventTime, so
            // EventTime must be unique within this table for the upsert to run.
            var existingDatas = await streamDensitometerEventService
                .Get().Where(x => x.EventTime >= startTime)
                .Where(x => x.EventTime <= endTime)
                .ToDictionaryAsync(x => x.EventTime);
            
            foreach (var dataToBeProcessed in streamDensitometerEventsToUpsert)
            {
                try
                {
                    if (existingDatas.TryGetValue(dataToBeProcessed.EventTime, out var existingData))
                    {
                        // The new object takes over the stored Id so that UpdateAsync replaces
                        // that row. CreatedAt and the acknowledgement fields keep their stored
                        // values.
                        dataToBeProcessed.Id = existingData.Id;
                        dataToBeProcessed.CreatedAt = existingData.CreatedAt;
                        dataToBeProcessed.Acknowledgement = existingData.Acknowledgement;
                        dataToBeProcessed.AcknowledgementStatus = existingData.AcknowledgementStatus;
                        logger.LogInformation("Method={Method} Update existing data. Data={@Data}", nameof(UpsertStreamDensitometerEventsAsync), dataToBeProcessed);
                        // The stored Id is passed as the key, so that row is updated with the
                        // whole new object, LastUpdatedAt included.
                        await streamDensitometerEventService.UpdateAsync(dataToBeProcessed, dataToBeProcessed.Id);
                    }
                    else
                    {
                        logger.LogInformation("Method={Method} Insert new data. Data={@Data}", nameof(UpsertStreamDensitometerEventsAsync), dataToBeProcessed);
                        await streamDensitometerEventService.InsertAsync(dataToBeProcessed);
                    }
                    
                    // An email goes out after inserts and after updates of events that are not
                    // yet acknowledged.
                    if (existingData?.Acknowledgement == null)
                        SendEmailNotification("[Fault Detection] Stream Densitometer Event", $"We have detected an out of range gas composition event on {helper.ConvertUTCTime(dataToBeProcessed.EventTime):s}. <br/> Please login into the system to check for more details.");
                }
                catch (Exception ex)
                {
                    // The error is logged with the failing event and then rethrown. That ends the
                    // loop and the run, so the events after it are not saved.
                    logger.LogError(ex, "{Method} - Error in upserting data {@Data}", nameof(UpsertStreamDensitometerEventsAsync), dataToBeProcessed);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Checks gas composition readings timestamp by timestamp with two independent tests: the
        /// sum of all components against 100, and each component against its own recent history.
        /// The two tests collect events in separate lists. Both lists are upserted only after every
        /// timestamp has been processed, composition events first.
        /// </summary>
        private async Task ProcessGasCompositionFaultDetectionAsync(Dictionary<string, List<(string TimeStamp, decimal Value, int Confidence)>> gasCompositions, FaultDetectionUserConfiguration faultDetectionUserConfiguration)
        {
            logger.LogInformation("Method={Method} Start process gas composition fault detection.", nameof(ProcessGasCompositionFaultDetectionAsync));
            var gasCompositionEventsToUpsert = new List<GasCompositionEvent>();
            var gasChromatographyAnomalyEventsToUpsert = new List<GasChromatographyAnomalyEvent>();

            // This is the same regrouping as in the stream check: one dictionary entry per
            // timestamp, holding each component's value at that time.
            var groupData = gasCompositions
                .SelectMany(tagData =>
                    tagData.Value.Select(item => (Tag: tagData.Key, item.TimeStamp, item.Value)))
                .GroupBy(x => x.TimeStamp)
                .ToDictionary(g => g.Key, g => g.Select(x => (x.Tag, x.Value)).ToList());
            
            if (groupData.Count == 0)
            {
                logger.LogInformation("Method={Method} No gas composition reading", nameof(ProcessGasCompositionFaultDetectionAsync));
                return;
            }
            
            // ?? default behaves like GetValueOrDefault in the stream check: a failed parse gives
            // default(DateTimeOffset).
            var queryStartTime = helper.ConvertToDateTimeOffset(groupData.Min(x => x.Key), DateTimeFormat) ?? default;
            var queryEndTime = helper.ConvertToDateTimeOffset(groupData.Max(x => x.Key), DateTimeFormat) ?? default;
            
            var tolerance = faultDetectionUserConfiguration.FaultDetectionSetting.ToleranceValueForOutOfRangeGasCompositionEvent ?? 0;
            // The number of minutes the freeze check looks back. A missing setting gives 0.
            var numberOfReadingsToCheck = faultDetectionUserConfiguration.FaultDetectionSetting.NumberOfReadingsCheckForFreezeReadingEvent ?? 0;
            // Component mole percentages are expected to add up to 100.
            var targetPercent = 100;
            
            foreach (var (timeStamp, fetchedDatas) in groupData)
            {
                logger.LogInformation("Method={Method} - Processing timestamp {Timestamp}", nameof(ProcessGasCompositionFaultDetectionAsync), timeStamp);
                // Any failure is logged with its timestamp and rethrown, so none of the events
                // collected so far are upserted.
                try
                {
                    CalculateGasCompositionEvents(
                        gasCompositionEventsToUpsert, 
                        tolerance, 
                        targetPercent, 
                        timeStamp, 
                        fetchedDatas);

                    await CalculateGasChromatographyAnomalyEventsAsync(
                        gasChromatographyAnomalyEventsToUpsert, 
                        numberOfReadingsToCheck, 
                        timeStamp, 
                        fetchedDatas);
                }
                catch (Exception ex)
                {
                    logger.LogError(ex, "Method={Method} - Error processing timestamp {Timestamp}", nameof(ProcessGasCompositionFaultDetectionAsync), timeStamp);
                    throw;
                }
            }
            
            logger.LogInformation("Method={Method} Upsert gas composition and gas chromatography anomaly events.", nameof(ProcessGasCompositionFaultDetectionAsync));
            await UpsertGasCompositionEventsAsync(queryStartTime, queryEndTime, gasCompositionEventsToUpsert);
            await UpsertGasChromatographyAnomalyEventsAsync(queryStartTime, queryEndTime, gasChromatographyAnomalyEventsToUpsert);
        }
        
        /// <summary>
        /// Follows the same upsert pattern as the stream events and is keyed by EventTime only.
        /// CalculateGasCompositionEvents adds at most one event per timestamp, so that key is
        /// enough.
        /// </summary>
        private async Task UpsertGasCompositionEventsAsync(DateTimeOffset startTime, DateTimeOffset endTime, List<GasCompositionEvent> gasCompositionEventsToUpsert)
        {
            logger.LogInformation("Method={Method} Start Upsert gas composition events. data count {Count}", nameof(UpsertGasCompositionEventsAsync), gasCompositionEventsToUpsert.Count);
            if (gasCompositionEventsToUpsert.Count == 0)
            {
                return;
            }

            var existingDatas = await gasCompositionEventService
                .Get().Where(x => x.EventTime >= startTime)
                .Where(x => x.EventTime <= endTime)
                .ToDictionaryAsync(x => x.EventTime);
            
            foreach (var dataToBeProcessed in gasCompositionEventsToUpsert)
            {
                try
                {
                    // Id, CreatedAt and the acknowledgement fields are carried over from the
                    // stored row, as in the stream upsert.
                    if (existingDatas.TryGetValue(dataToBeProcessed.EventTime, out var existingData))
                    {
                        dataToBeProcessed.Id = existingData.Id;
                        dataToBeProcessed.CreatedAt = existingData.CreatedAt;
                        dataToBeProcessed.Acknowledgement = existingData.Acknowledgement;
                        dataToBeProcessed.AcknowledgementStatus = existingData.AcknowledgementStatus;
                        logger.LogInformation("Method={Method} Update existing data. Data={@Data}", nameof(UpsertGasCompositionEventsAsync), dataToBeProcessed);
                        await gasCompositionEventService.UpdateAsync(dataToBeProcessed, dataToBeProcessed.Id);
                    }
                    else
                    {
                        logger.LogInformation("Method={Method} Insert new data. Data={@Data}", nameof(UpsertGasCompositionEventsAsync), dataToBeProcessed);
                        await gasCompositionEventService.InsertAsync(dataToBeProcessed);
                    }
                    
                    // The notification is skipped only when an update hits an event that already
                    // has an acknowledgement.
                    if (existingData?.Acknowledgement == null)
                        SendEmailNotification("[Fault Detection] Gas Composition Event", $"We have detected an out of range gas composition event on {helper.ConvertUTCTime(dataToBeProcessed.EventTime):s}. <br/> Please login into the system to check for more details.");
                }
                catch (Exception ex)
                {
                    logger.LogError(ex, "Method={Method} - Error in upserting data {@Data}", nameof(UpsertGasCompositionEventsAsync), dataToBeProcessed);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Follows the same upsert pattern, but matches on EventTime together with component name,
        /// because the freeze check can add several events for one timestamp.
        /// </summary>
        private async Task UpsertGasChromatographyAnomalyEventsAsync(DateTimeOffset startTime, DateTimeOffset endTime, List<GasChromatographyAnomalyEvent> gasChromatographyAnomalyEventsToUpsert)
        {
            logger.LogInformation("Method={Method} Start Upsert gas chromatography anomaly events. data count {Count}", nameof(UpsertGasChromatographyAnomalyEventsAsync), gasChromatographyAnomalyEventsToUpsert.Count);
            if (gasChromatographyAnomalyEventsToUpsert.Count == 0)
            {
                return;
            }

            // The key uses ?. on the detail, so a stored event without a detail is keyed with a
            // null component name. Two stored rows with the same time and component make
            // ToDictionaryAsync throw.
            var existingDatas = await gasChromatographyAnomalyEventService
                .Get().Where(x => x.EventTime >= startTime)
                .Where(x => x.EventTime <= endTime)
                .ToDictionaryAsync(x => (x.EventTime, x.GasChromatographyAnomalyEventDetail?.ComponentName));
            
            foreach (var dataToBeProcessed in gasChromatographyAnomalyEventsToUpsert)
            {
                try
                {
                    // The lookup key must be built exactly like the dictionary key above,
                    // including the case of a null component name.
                    if (existingDatas.TryGetValue((dataToBeProcessed.EventTime, dataToBeProcessed.GasChromatographyAnomalyEventDetail?.ComponentName), out var existingData))
                    {
                        dataToBeProcessed.Id = existingData.Id;
                        dataToBeProcessed.CreatedAt = existingData.CreatedAt;
                        dataToBeProcessed.Acknowledgement = existingData.Acknowledgement;
                        dataToBeProcessed.AcknowledgementStatus = existingData.AcknowledgementStatus;
                        logger.LogInformation("Method={Method} Update existing data. Data={@Data}", nameof(UpsertGasChromatographyAnomalyEventsAsync), dataToBeProcessed);
                        await gasChromatographyAnomalyEventService.UpdateAsync(dataToBeProcessed, dataToBeProcessed.Id);
                    }
                    else
                    {
                        logger.LogInformation("Method={Method} Insert new data. Data={@Data}", nameof(UpsertGasChromatographyAnomalyEventsAsync), dataToBeProcessed);
                        await gasChromatographyAnomalyEventService.InsertAsync(dataToBeProcessed);
                    }
                    
                    // This message quotes StartTime, the start of the look-back window, not
                    // EventTime.
                    if (existingData?.Acknowledgement == null)
                        SendEmailNotification("[Fault Detection] Gas Chromatography Anomaly Event", $"We have detected a gas composition component freeze event since {helper.ConvertUTCTime(dataToBeProcessed.StartTime):s}. <br/> Please login into the system to check for more details.");
                }
                catch (Exception ex)
                {
                    logger.LogError(ex, "Method={Method} - Error in upserting data {@Data}", nameof(UpsertGasChromatographyAnomalyEventsAsync), dataToBeProcessed);
                    throw;
                }
            }
        }

        /// <summary>
        /// Adds one event when the component total differs from targetPercent by more than
        /// tolerance. For example, values summing to 99.2 with tolerance 0.5 give a deviation of
        /// 0.8, so an event is added, while a total of 100.3 gives 0.3 and nothing is added.
        /// </summary>
        private void CalculateGasCompositionEvents(
            List<GasCompositionEvent> gasCompositionEventsToUpsert,
            decimal tolerance,
            decimal targetPercent,
            string timeStamp,
            List<(string Tag, decimal Value)> values)
        {
            // Only values present at this timestamp are summed, so a component missing here lowers
            // the total.
            var totalValue = values.Sum(x => x.Value);
            var deviation = Math.Abs(totalValue - targetPercent);
            logger.LogInformation(
                "Method={Method} Gas composition deviation. Timestamp: {Timestamp}, Deviation: {Deviation}, Tolerance: {Tolerance}", 
                nameof(CalculateGasCompositionEvents), timeStamp, deviation, tolerance);
            // The comparison is strict: a deviation exactly equal to the tolerance raises nothing.
            if (deviation > tolerance)
            {
                // The time is parsed only when an event is raised. A failed parse gives
                // default(DateTimeOffset) for EventTime.
                var parsedTime = helper.ConvertToDateTimeOffset(timeStamp, DateTimeFormat) ?? default;
                var convertedTime = helper.ConvertUTCTime(parsedTime);
                var eventDate = convertedTime.Date;
                
                var detail = new GasCompositionEventDetail();
                detail.Total = totalValue;
                detail.ToleranceValueForOutOfRangeGasCompositionEventUsed = tolerance;
                
                foreach (var (tag, value) in values)
                {
                    // Copies each value into its own column. A tag with no case here still counts
                    // in the total but is not stored on the detail.
                    switch (tag)
                    {
                        case "C1_MOLPCT":
                            detail.C1_MOLPCT = value;
                            break;
                        case "C2_MOLPCT":
                            detail.C2_MOLPCT = value;
                            break;
                        case "C3_MOLPCT":
                            detail.C3_MOLPCT = value;
                            break;
                        case "IC4_MOLPCT":
                            detail.IC4_MOLPCT = value;
                            break;
                        case "NC4_MOLPCT":
                            detail.NC4_MOLPCT = value;
                            break;
                        case "IC5_MOLPCT":
                            detail.IC5_MOLPCT = value;
                            break;
                        case "NC5_MOLPCT":
                            detail.NC5_MOLPCT = value;
                            break;
                        case "C6_MOLPCT":
                            detail.C6_MOLPCT = value;
                            break;
                        case "NEOC5_MOLPCT":
                            detail.NEOC5_MOLPCT = value;
                            break;
                        case "CO2_MOLPCT":
                            detail.CO2_MOLPCT = value;
                            break;
                    }
                }
                
                logger.LogInformation(
                    "Method={Method} Gas composition Out of range. Timestamp: {Timestamp}, Total: {Total}, Deviation: {Deviation}, Tolerance: {Tolerance}", 
                    nameof(CalculateGasCompositionEvents), timeStamp, detail.Total, deviation, tolerance);
                // Date comes from the converted time, while EventTime keeps the parsed value,
                // which is also what the upsert matches on.
                gasCompositionEventsToUpsert.Add(new GasCompositionEvent
                {
                    Date = eventDate.Date,
                    EventTime = parsedTime,
                    GasCompositionEventDetail = detail,
                    GasCompositionEventStatus = GasCompositionEventStatus.TotalValueOutOfRange,
                    Acknowledgement = null,
                    AcknowledgementStatus = AcknowledgementStatus.None,
                    CreatedAt = DateTimeOffset.UtcNow,
                    LastUpdatedAt = DateTimeOffset.UtcNow,
                    Remark = $"GC Total Compositions is outside the acceptable range. Total: {detail.Total}, Deviation: {deviation}, Tolerance: {tolerance}"
                });
            }
        }
        
        /// <summary>
        /// Flags a component as frozen when every reading in the look-back window equals its
        /// current value. The window ends at the converted reading time and starts numberOfReadings
        /// minutes earlier, and each component gets its own history query. For example, with
        /// numberOfReadings 5 and a parsed time of 10:05, StartTime is 10:00 and EndTime is 10:04.
        /// </summary>
        private async Task CalculateGasChromatographyAnomalyEventsAsync(
            List<GasChromatographyAnomalyEvent> gasChromatographyAnomalyEventsToUpsert,
            int numberOfReadings,
            string timeStamp,
            List<(string Tag, decimal Value)> values)
        {
            var parsedTime = helper.ConvertToDateTimeOffset(timeStamp, DateTimeFormat) ?? default;
            var endTimestamp = helper.ConvertUTCTime(parsedTime);
            var startTimestamp = endTimestamp.AddMinutes(-numberOfReadings);
            // Always exactly numberOfReadings minutes, because startTimestamp is derived from
            // endTimestamp.
            var duration = endTimestamp - startTimestamp;

            foreach (var (tagName, value) in values)
            {
                var detail = new GasChromatographyAnomalyEventDetail();
                // One history query runs per component per timestamp, so the number of calls is
                // the number of components times the number of timestamps.
                List<TimeValuePair> previousReadings = (await GetUniformanceDataAsTupleListAsync(tagName, startTimestamp, endTimestamp, ReductionData.Array))
                    .Select(x => new TimeValuePair { Timestamp = x.TimeStamp, Value = x.Value })
                    .ToList();
                detail.ComponentName = tagName;
                detail.ComponentValue = value;
                detail.ComponentPreviousReadings = previousReadings;
                
                // All is true on an empty sequence, so a component with no returned history also
                // counts as frozen. With numberOfReadings 0, the window shrinks to a single
                // instant.
                if (previousReadings.All(x => x.Value == value))
                {
                    logger.LogInformation(
                        "Method={Method} Freeze components found. Components: {TagName}, on {Timestamp} Since: {StartTimestamp}", 
                        nameof(CalculateGasChromatographyAnomalyEventsAsync), tagName, timeStamp, startTimestamp);
                    // One event is created per frozen component. They all share the same
                    // EventTime, so the upsert matches stored rows on EventTime and component
                    // name together.
                    gasChromatographyAnomalyEventsToUpsert.Add(new GasChromatographyAnomalyEvent()
                    {
                        Date = endTimestamp.Date,
                        StartTime = parsedTime.AddMinutes(-numberOfReadings),
                        EndTime = parsedTime.AddMinutes(-1),
                        EventTime = parsedTime,
                        Duration = duration,
                        GasChromatographyAnomalyEventDetail = detail,
                        GasChromatographyAnomalyEventStatus = GasChromatographyAnomalyEventStatus.ComponentFreeze,
                        Acknowledgement = null,
                        AcknowledgementStatus = AcknowledgementStatus.None,
                        CreatedAt = DateTimeOffset.UtcNow,
                        LastUpdatedAt = DateTimeOffset.UtcNow,
                        Remark = $"Component freeze. Component: {tagName}, Since: {startTimestamp}"
                    });
                }
            }
        }
        
        /// <summary>
        /// Fetches each tag in faultDetectionUniformanceTagNames in turn and files its readings
        /// under StreamDensitometers or GasCompositions, depending on membership in
        /// streamUniformanceTagNames. Every tag gets an entry, which may be an empty list.
        /// </summary>
        private async Task<FaultDetectionUniformanceResult> GetFaultDetectionUniformanceDataAsync(HashSet<string> tagNames, DateTimeOffset startTime, DateTimeOffset endTime, ReductionData reductionData)
        {
            var results = new FaultDetectionUniformanceResult()
            {
                GasCompositions = new Dictionary<string, List<(string TimeStamp, decimal Value, int Confidence)>>(),
                StreamDensitometers = new Dictionary<string, List<(string TimeStamp, decimal Value, int Confidence)>>()
            };
            foreach (var tagName in faultDetectionUniformanceTagNames)
            {
                var tagReadings = await GetUniformanceDataAsTupleListAsync(tagName, startTime, endTime, reductionData);
                if (streamUniformanceTagNames.Contains(tagName))
                {
                    results.StreamDensitometers.Add(tagName, tagReadings);    
                }
                else
                {
                    results.GasCompositions.Add(tagName, tagReadings);   
                }
            }

            return results;
        }

        /// <summary>
        /// Reads one tag's values for the span and pairs them into (timestamp, value, confidence)
        /// tuples. Only the first response object is used, and a null or empty response gives an
        /// empty list.
        /// </summary>
        private async Task<List<(string TimeStamp, decimal Value, int Confidence)>> GetUniformanceDataAsTupleListAsync(string tagName, DateTimeOffset startTime, DateTimeOffset endTime, ReductionData reductionData)
        {
            logger.LogInformation("Method={Method} Time range for {Tag} Start={Start} End={End}", nameof(GetUniformanceDataAsTupleListAsync), tagName, startTime, endTime);
            var apiResponse = await uniformanceService.GetDataWithStartEndDateAsync(
                tagName: tagName,
                startDate: startTime,
                endDate: endTime,
                reductionData: reductionData);
            
            var uniformanceResponse = apiResponse?.FirstOrDefault();
            if (uniformanceResponse == null) 
            {
                return new List<(string TimeStamp, decimal Value, int Confidence)>();
            }
            
            // Zip stops at the shortest of the three arrays, so unmatched trailing entries are
            // dropped. For example, 5 timestamps, 5 values and 4 confidences give 4 tuples.
            var results =
                uniformanceResponse.TimeStamp
                    .Zip(uniformanceResponse.Value, (timestamp, value) => new { timestamp, value })
                    .Zip(uniformanceResponse.Confidence, (pair, confidence) => (pair.timestamp, pair.value, confidence))
                    .ToList();
            
            return results;
        }
        
        /// <summary>
        /// send notification
        /// </summary>
        private void SendEmailNotification(string subject, string message)
        {
            // Blank entries are dropped. If no recipient is left, nothing is sent.
            var emailReceipients = faultDetectionConfigurations.ReceipientEmails.Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
            if (emailReceipients.Count == 0)
            {
                logger.LogInformation("No receipient has been set");
                return;
            }
            
            // The sending task is started and not awaited, so the caller continues at once and an
            // error inside the task never reaches the upsert loop. The scope is created inside the
            // task, so the notification service lives only as long as the task.
            _ = Task.Run(async () =>
            {
                using var serviceScope = serviceProvider.CreateScope();
                var notificationService = serviceScope.ServiceProvider.GetRequiredService<INotificationService>();
                // Recipients are handled one after another, so an exception for one recipient ends
                // the loop for the rest.
                foreach (var receipient in emailReceipients)
                {
                    logger.LogInformation("Calling Send Email API - Receipient={@Receipient}", receipient);
                    var request = new SendEmailRequest
                    {
                        Sender = "",
                        Receipient = receipient,
                        EmailTemplate = faultDetectionConfigurations.EmailTemplate,
                        Subject = subject,
                        RequestParameterDictionary = new Dictionary<string, string>
                        {
                            ["UserName"] = receipient,
                            ["Title"] = subject,
                            ["Message"] = message,
                            ["RedirectionLink"] = faultDetectionConfigurations.EmailRedirectionLink,
                        }
                    };
                    await notificationService.SendEmailAsync(request);
                }
            });
        }
    }
}

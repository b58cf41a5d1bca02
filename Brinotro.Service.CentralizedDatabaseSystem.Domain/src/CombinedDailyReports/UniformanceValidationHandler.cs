/*
 * Checks the values entered on daily report entities against historian data fetched through
 * IUniformanceService, and records one UniformanceResult per checked property on the entity. On
 * create or update, each public property carrying a UniformanceAttribute is visited in turn. Its
 * ValidationType selects an average, status or uptime check. For averages, the entity's runtime
 * type decides whether the tag comes from the attribute or from a per-equipment dictionary keyed
 * by the entity's name. Each check fetches samples for the report date, reduces them to one
 * figure, and compares it with the entity's value, using a percentage tolerance for averages and
 * uptime. Results are gathered in an instance field that is rebuilt on every call and then
 * replaces the entity's collection; earlier results for the same property are updated in place and
 * carried over.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Reflection;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports
{
    /// <summary>
    /// Generic over the entity type so it can sit in the handler pipeline for any entity. It acts
    /// only on entities implementing IUniformanceValidation; other entities pass straight to the
    /// base handler. Per-call state lives in the uniformanceResults field, so calls on one instance
    /// must not overlap.
    /// </summary>
    public class UniformanceValidationHandler<T>(IUniformanceService uniformanceService, ILogger<UniformanceValidationHandler<T>> logger, IGenericService<DailyHIPProduction> dailyHIPProductionService) : HandlerBase<T> where T : class
    {
        private readonly IUniformanceService _uniformanceService = uniformanceService;
        private readonly ILogger<UniformanceValidationHandler<T>> _logger = logger;
        /// <summary>
        /// Used only by GetIndicatorUniformanceValueAsync to read the day's HIP cumulative gas
        /// export.
        /// </summary>
        private readonly IGenericService<DailyHIPProduction> _dailyHIPProductionService = dailyHIPProductionService;
        /// <summary>
        /// Results gathered during the current OnCreateAsync or OnUpdateAsync call. It is reset at
        /// the start of each call and filled by the validators and by the catch in
        /// ProcessUniformanceValidationAsync. The glycol-train derived values read it back, and it
        /// is finally assigned to the entity, so it must be set before any validator runs.
        /// </summary>
        private ICollection<UniformanceResult> uniformanceResults;

        public override async Task OnCreateAsync(T entity)
        {
            // Entities that don't implement IUniformanceValidation are not checked at all, but
            // they still reach the base handler.
            if (entity is IUniformanceValidation uniformanceValidation)
            {
                // The entity's existing collection holds results from earlier saves. The
                // validators read its Count and look up entries in it by property name, so it must
                // be non-null before they run.
                uniformanceValidation.UniformanceResults ??= [];
                // A fresh list collects this call's results instead of the entity's own list. Only
                // entries added here survive, because this list replaces the entity's collection
                // afterwards. An earlier result is kept only when a validator carries it over
                // through UpdateUniformanceResult.
                uniformanceResults = [];
                await CalculateEntityProperties(entity, uniformanceValidation);
                // Replacing rather than merging means that a property producing no result this
                // time drops out of the stored results. This covers a removed attribute, an empty
                // tag list, or a skipped branch.
                uniformanceValidation.UniformanceResults = uniformanceResults;
            }
            await base.OnCreateAsync(entity);
        }

        /// <summary>
        /// Follows the same sequence as OnCreateAsync. Earlier results come from the
        /// UniformanceResults already on the incoming entity; entityInDb plays no part in the check
        /// and is only passed on to the base handler.
        /// </summary>
        public override async Task OnUpdateAsync(T entity, T entityInDb = null)
        {
            if (entity is IUniformanceValidation uniformanceValidation)
            {
                uniformanceValidation.UniformanceResults ??= [];
                uniformanceResults = [];
                await CalculateEntityProperties(entity, uniformanceValidation);
                uniformanceValidation.UniformanceResults = uniformanceResults;
            }
            await base.OnUpdateAsync(entity, entityInDb);
        }

        private async Task CalculateEntityProperties(T entity, IUniformanceValidation uniformanceValidation)
        {
            // Properties are handled one at a time and awaited in sequence, in the order
            // reflection returns them. Order matters for DailyGlycolTrain. LevelDrop reads the
            // results of PreviousDayLevel and TodayReportLevel from uniformanceResults, and
            // Indicator reads LevelDrop, so each sees only values from properties visited before
            // it.
            foreach (var propertyInfo in entity.GetType().GetProperties())
            {
                await ProcessUniformanceValidationAsync(propertyInfo, entity, uniformanceValidation);
            }
        }

        /// <summary>
        /// Routes one property to its check based on UniformanceAttribute.ValidationType. For
        /// averages it then routes on the entity's runtime type or on the number of tag names in
        /// the attribute. Properties without the attribute, and unknown validation types, produce
        /// no result. Any exception from a fetch, lookup or comparison is logged and turned into a
        /// UniformanceError entry, so one failing property doesn't stop the loop over the rest.
        /// </summary>
        private async Task ProcessUniformanceValidationAsync(PropertyInfo propertyInfo, object obj, IUniformanceValidation uniformanceValidation)
        {
            try
            {
                var columnAttribute = propertyInfo.GetCustomAttribute<UniformanceAttribute>();
                if (columnAttribute != null)
                {
                    _logger.LogInformation("Method={Method} Property={Name}", nameof(ProcessUniformanceValidationAsync), propertyInfo.Name);
                    // ValidationType is matched as exact, case-sensitive text against Average,
                    // Status and UpTime.
                    if (columnAttribute.ValidationType == "Average")
                    {
                        // Equipment entities resolve their tag from a dictionary keyed by the
                        // equipment name, so the attribute's TagName list is not used on these
                        // paths.
                        if (obj is DailyHIPWellHeadParameter || obj is DailyLWPWellHeadParameter)
                        {
                            await ProcessWellHeadAverageValidationAsync(propertyInfo, obj, uniformanceValidation, columnAttribute);
                            return;
                        }
                        else if (obj is DailyWellStreamCooler)
                        {
                            await ProcessWellStreamCoolerValidationAsync(propertyInfo, obj, uniformanceValidation, columnAttribute);
                            return;
                        }
                        else if (obj is DailyGlycolTrain)
                        {
                            await ProcessGlycolTrainValidationAsync(propertyInfo, obj, uniformanceValidation, columnAttribute);
                            return;
                        }
                        else if (obj is DailyKawasakiExportCompressor)
                        {
                            await ProcessKawasakiAverageValidationAsync(propertyInfo, obj, uniformanceValidation, columnAttribute);
                            return;
                        }
                        else if (obj is DailyRollsRoyceRB211Engine)
                        {
                            await ProcessRollsRoyceAverageValidationAsync(propertyInfo, obj, uniformanceValidation, columnAttribute);
                            return;
                        }
                        else if (columnAttribute.TagName.Count() == 1)
                        {
                            var date = GetTargetDate(propertyInfo, uniformanceValidation);
                            var uniformanceResponses = await _uniformanceService.GetDataAsync(columnAttribute.TagName.FirstOrDefault(), date, columnAttribute.IsLastHourData);
                            // Reduces the samples to their average, or to null when the first
                            // response is missing or holds no values. ValidateAverage then decides
                            // how a null is recorded.
                            var result = CheckUniformanceResultValue(uniformanceResponses, false);
                            ValidateAverage(propertyInfo, obj, result, uniformanceValidation, columnAttribute, columnAttribute.TagName.FirstOrDefault());
                            return;
                        }
                        else if (columnAttribute.TagName.Count() > 1)
                        {
                            await ProcessMultipleTagNameValidationAsync(propertyInfo, obj, uniformanceValidation, columnAttribute);
                            return;
                        }
                    }
                    else if (columnAttribute.ValidationType == "Status")
                    {
                        // Status and uptime checks read their tag from the well-head dictionaries
                        // rather than from the attribute, whatever the entity type.
                        await ProcessStatusValidationAsync(propertyInfo, obj, uniformanceValidation, columnAttribute);
                        return;
                    }
                    else if (columnAttribute.ValidationType == "UpTime")
                    {
                        await ProcessUpTimeValidationAsync(propertyInfo, obj, uniformanceValidation, columnAttribute);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(ProcessUniformanceValidationAsync), ex.Message);
                // A null value with UniformanceError marks a failed lookup, query or comparison.
                // This differs from EmptyResult, which the validators set when the query returned
                // no samples.
                uniformanceResults.Add(new UniformanceResult
                {
                    PropertyName = propertyInfo.Name,
                    UniformanceValue = null,
                    ValidationResult = UniformanceResultStatus.UniformanceError,
                    LastQueryDateTime = DateTimeOffset.UtcNow
                });
            }
        }

        /// <summary>
        /// Only the first response in the collection is used. With isSum the values are added,
        /// otherwise they are averaged: values 10, 20 and 30 give 60 or 20. A null collection, a
        /// missing first response or an empty value list gives null. Every call in this class
        /// leaves isSum false.
        /// </summary>
        private decimal? CheckUniformanceResultValue(ICollection<UniformanceResponse> uniformanceResponses, bool isSum = false)
        {
            if (uniformanceResponses?.FirstOrDefault()?.Value.Count > 0)
                return isSum ? uniformanceResponses?.First()?.Value?.Sum() : uniformanceResponses?.First()?.Value?.Average();
            return null;
        }

        /// <summary>
        /// Counts the distinct clock minutes in which the tag read above 0.005. Each timestamp
        /// string is parsed with DateTime.Parse under the current culture, cut down to the minute,
        /// and paired with its value; Zip stops at the shorter list. Example: samples 08:00:10 = 5,
        /// 08:00:40 = 3, 08:01:05 = 0.001 and 08:02:00 = 1 count minutes 08:00 and 08:02, giving 2.
        /// No data gives 0, never null.
        /// </summary>
        private int CalculateUpTimeMinute(ICollection<UniformanceResponse> uniformanceResponses)
        {
            int output = 0;
            if (uniformanceResponses?.FirstOrDefault()?.Value.Count > 0)
            {
                var resultResponse = uniformanceResponses.First();
                output = resultResponse.TimeStamp.Zip(resultResponse.Value, (timestamp, value) =>
                {
                    var parsedTimestamp = DateTime.Parse(timestamp);
                    return new
                    {
                        DateTime = new DateTime(parsedTimestamp.Year, parsedTimestamp.Month, parsedTimestamp.Day, parsedTimestamp.Hour, parsedTimestamp.Minute, 0),
                        Value = value
                    };
                })
                .Where(x => x.Value > (decimal)0.005)
                .DistinctBy(x => x.DateTime)
                .Count();
            }
            return output;
        }

        /// <summary>
        /// Uptime is measured from the well-head choke percentage tag. The number of minutes in
        /// which that tag reads above 0.005 is compared with the reported hours and minutes. The
        /// entity's equipment name picks the tag; when GetTagNameFromDictionary returns an empty
        /// string, the property is skipped and gets no result.
        /// </summary>
        private async Task ProcessUpTimeValidationAsync(PropertyInfo propertyInfo, object obj, IUniformanceValidation uniformanceValidation, UniformanceAttribute columnAttribute)
        {
            var tagName = GetTagNameFromDictionary(obj, WellHeadParameterDictionary.WellHeadChokePercentagePair);
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} TagName={TagName}", nameof(ProcessStatusValidationAsync), propertyInfo.Name, tagName);
            if (!string.IsNullOrWhiteSpace(tagName))
            {
                var date = GetTargetDate(propertyInfo, uniformanceValidation);
                var uniformanceResponses = await _uniformanceService.GetDataAsync(tagName, date, columnAttribute.IsLastHourData);
                var totalUpTimeInMinute = CalculateUpTimeMinute(uniformanceResponses);
                ValidateUpTime(propertyInfo, obj, totalUpTimeInMinute, uniformanceValidation, columnAttribute, tagName);
            }
        }

        /// <summary>
        /// Compares a text status on the entity with the average of the well-head status tag for
        /// the report date. A blank tag name skips the property with no result.
        /// </summary>
        private async Task ProcessStatusValidationAsync(PropertyInfo propertyInfo, object obj, IUniformanceValidation uniformanceValidation, UniformanceAttribute columnAttribute)
        {
            var tagName = GetTagNameFromDictionary(obj, WellHeadParameterDictionary.WellHeadStatusPair);
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} TagName={TagName}", nameof(ProcessStatusValidationAsync), propertyInfo.Name, tagName);
            if (!string.IsNullOrWhiteSpace(tagName))
            {
                var date = GetTargetDate(propertyInfo, uniformanceValidation);
                var uniformanceResponses = await _uniformanceService.GetDataAsync(tagName, date, columnAttribute.IsLastHourData);
                var result = CheckUniformanceResultValue(uniformanceResponses);
                ValidateStatus(propertyInfo, obj, result, uniformanceValidation, tagName);
            }
        }

        /// <summary>
        /// Fetches each of the attribute's tags in order for the same date and keeps their averages
        /// at matching positions, with null where a tag had no data. Only
        /// CondensateWaterCutMeterPercentage turns them into a checked value; for any other
        /// property the queries run but nothing is recorded.
        /// </summary>
        private async Task ProcessMultipleTagNameValidationAsync(PropertyInfo propertyInfo, object obj, IUniformanceValidation uniformanceValidation, UniformanceAttribute columnAttribute)
        {
            var averageList = new List<decimal?>();
            var tagNames = string.Join(",", columnAttribute.TagName);
            foreach (var tagName in columnAttribute.TagName)
            {
                var date = GetTargetDate(propertyInfo, uniformanceValidation);
                var uniformanceResponses = await _uniformanceService.GetDataAsync(tagName, date, columnAttribute.IsLastHourData);
                var averageValue = CheckUniformanceResultValue(uniformanceResponses);
                _logger.LogInformation("Method={Method} PropertyName={PropertyName} TagName={TagName} AverageValue={AverageValue} Date={Date}", nameof(ProcessMultipleTagNameValidationAsync), propertyInfo.Name, tagName, averageValue, date);
                averageList.Add(averageValue);
            }
            // The ratio divides the first average by the second, in the attribute's tag order.
            // Callers reach this method only with two or more tags, so index 1 exists. A null or
            // non-positive second average skips the check, which also avoids dividing by zero.
            // Example: averages 2.5 and 50 give 0.05, recorded under the comma-joined tag list.
            if (propertyInfo.Name == "CondensateWaterCutMeterPercentage" && averageList[1] > 0)
            {
                var averageValue = averageList[0] / averageList[1];
                ValidateAverage(propertyInfo, obj, averageValue, uniformanceValidation, columnAttribute, tagNames);
            }
        }

        /// <summary>
        /// Previous-day level properties are compared with historian data from the day before the
        /// report date; every other property uses the report date itself. Example: a report dated
        /// the 10th fetches PreviousDayLevel data for the 9th.
        /// </summary>
        private DateTimeOffset GetTargetDate(PropertyInfo propertyInfo, IUniformanceValidation uniformanceValidation)
        {
            return propertyInfo.Name == "YesterdayLevel" || propertyInfo.Name == "PreviousDayLevel"
                ? uniformanceValidation.Date.AddDays(-1)
                : uniformanceValidation.Date;
        }

        /// <summary>
        /// Picks the well-head dictionary that matches the property name, looks up the tag by the
        /// well head's name, and averages the day's samples for ValidateAverage.
        /// </summary>
        private async Task ProcessWellHeadAverageValidationAsync(PropertyInfo propertyInfo, object obj, IUniformanceValidation uniformanceValidation, UniformanceAttribute columnAttribute)
        {
            var date = GetTargetDate(propertyInfo, uniformanceValidation);
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} Date={Date}", nameof(ProcessWellHeadAverageValidationAsync), propertyInfo.Name, date);
            string tagName = string.Empty;
            // A property with the Average attribute but no case here keeps an empty tag name, and
            // that empty name is still passed to GetDataAsync. Checking a new averaged well-head
            // property therefore takes a new case.
            switch (propertyInfo.Name)
            {
                case "THP":
                    tagName = GetTagNameFromDictionary(obj, WellHeadParameterDictionary.WellHeadTHPPair);
                    break;
                case "THT":
                    tagName = GetTagNameFromDictionary(obj, WellHeadParameterDictionary.WellHeadTHTPair);
                    break;
                case "ChokePercentage":
                    tagName = GetTagNameFromDictionary(obj, WellHeadParameterDictionary.WellHeadChokePercentagePair);
                    break;
                case "PCP":
                    tagName = GetTagNameFromDictionary(obj, WellHeadParameterDictionary.WellHeadPCPPair);
                    break;
            }
            var uniformanceResponses = await _uniformanceService.GetDataAsync(tagName, date, columnAttribute.IsLastHourData);
            var result = CheckUniformanceResultValue(uniformanceResponses);
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} TagName={TagName} AverageValue={AverageValue} Date={Date}", nameof(ProcessWellHeadAverageValidationAsync), propertyInfo.Name, tagName, result, date);
            ValidateAverage(propertyInfo, obj, result, uniformanceValidation, columnAttribute, tagName);
        }

        /// <summary>
        /// Follows the same flow as the well-head average, with tags taken from the compressor
        /// dictionaries and keyed by the compressor's name.
        /// </summary>
        private async Task ProcessKawasakiAverageValidationAsync(PropertyInfo propertyInfo, object obj, IUniformanceValidation uniformanceValidation, UniformanceAttribute columnAttribute)
        {
            var date = GetTargetDate(propertyInfo, uniformanceValidation);
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} Date={Date}", nameof(ProcessKawasakiAverageValidationAsync), propertyInfo.Name, date);
            string tagName = string.Empty;
            switch (propertyInfo.Name)
            {
                case "Speed":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorSpeedPair);
                    break;
                case "PressureSuct":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorPressureSuctPair); ;
                    break;
                case "PressureDisc":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorPressureDiscPair); ;
                    break;
                case "ThroughPut":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorThroughPutPair); ;
                    break;
                case "AfterCoolerDischLP":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorAfterCoolerDischLPPair); ;
                    break;
                case "AfterCoolerDischHP":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorAfterCoolerDischHPPair); ;
                    break;
                // RecycleValueLP and RecycleValueHP read the same dictionary, so for a given
                // compressor both are compared with one tag. The same holds for
                // InboardThrustBrgTE803 and InboardThrustBrgTE804 below.
                case "RecycleValueLP":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorRecycleValuePair); ;
                    break;
                case "RecycleValueHP":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorRecycleValuePair); ;
                    break;
                case "SurgeDeviationLP":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorSurgeDeviationLPPair); ;
                    break;
                case "SurgeDeviationHP":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorSurgeDeviationHPPair); ;
                    break;
                case "AxialDisp1":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorAxialDisp1Pair); ;
                    break;
                case "AxialDisp2":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorAxialDisp2Pair); ;
                    break;
                case "DEVibrationX":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorDEVibrationXPair); ;
                    break;
                case "DEVibrationY":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorDEVibrationYPair); ;
                    break;
                case "NDEVibrationX":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorNDEVibrationXPair); ;
                    break;
                case "NDEVibrationY":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorNDEVibrationYPair); ;
                    break;
                case "OutboardThrustBrgTE801":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorOutboardThrustBrgTE801Pair); ;
                    break;
                case "OutboardThrustBrgTE802":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorOutboardThrustBrgTE802Pair); ;
                    break;
                case "InboardThrustBrgTE803":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorInboardThrustBrgPair); ;
                    break;
                case "InboardThrustBrgTE804":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorInboardThrustBrgPair); ;
                    break;
                case "NDEJournalBrgTE805":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorNDEJournalBrgTE805Pair); ;
                    break;
                case "NDEJournalBrgTE806":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorNDEJournalBrgTE806Pair); ;
                    break;
                case "DEJournalBrgTE807":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorDEJournalBrgTE807Pair); ;
                    break;
                case "DEJournalBrgTE808":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.KawasakiExportCompressorDEJournalBrgTE808Pair); ;
                    break;
            }
            var uniformanceResponses = await _uniformanceService.GetDataAsync(tagName, date, columnAttribute.IsLastHourData);
            var result = CheckUniformanceResultValue(uniformanceResponses);
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} TagName={TagName} AverageValue={AverageValue} Date={Date}", nameof(ProcessKawasakiAverageValidationAsync), propertyInfo.Name, tagName, result, date);
            ValidateAverage(propertyInfo, obj, result, uniformanceValidation, columnAttribute, tagName);
        }

        /// <summary>
        /// Follows the same flow for the RB211 engine, keyed by the engine name. Only these five
        /// properties get a tag; any other property leaves it empty.
        /// </summary>
        private async Task ProcessRollsRoyceAverageValidationAsync(PropertyInfo propertyInfo, object obj, IUniformanceValidation uniformanceValidation, UniformanceAttribute columnAttribute)
        {
            var date = GetTargetDate(propertyInfo, uniformanceValidation);
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} Date={Date}", nameof(ProcessRollsRoyceAverageValidationAsync), propertyInfo.Name, date);
            string tagName = string.Empty;
            switch (propertyInfo.Name)
            {
                case "GGN1":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.RollsRoyceRB211EngineGGN1Pair); ;
                    break;
                case "GGN2":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.RollsRoyceRB211EngineGGN2Pair); ;
                    break;
                case "PTN3":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.RollsRoyceRB211EnginePTN3Pair); ;
                    break;
                case "GGCTBrgLO":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.RollsRoyceRB211EngineGGCTBrgLOPair); ;
                    break;
                case "T6":
                    tagName = GetTagNameFromDictionary(obj, RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary.RollsRoyceRB211EngineT6Pair); ;
                    break;
            }
            var uniformanceResponses = await _uniformanceService.GetDataAsync(tagName, date, columnAttribute.IsLastHourData);
            var result = CheckUniformanceResultValue(uniformanceResponses);
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} TagName={TagName} AverageValue={AverageValue} Date={Date}", nameof(ProcessRollsRoyceAverageValidationAsync), propertyInfo.Name, tagName, result, date);
            ValidateAverage(propertyInfo, obj, result, uniformanceValidation, columnAttribute, tagName);
        }

        /// <summary>
        /// Every averaged property on a cooler resolves through the same dictionary, so all of them
        /// are compared with the one tag for that cooler's name.
        /// </summary>
        private async Task ProcessWellStreamCoolerValidationAsync(PropertyInfo propertyInfo, object obj, IUniformanceValidation uniformanceValidation, UniformanceAttribute columnAttribute)
        {
            var date = GetTargetDate(propertyInfo, uniformanceValidation);
            var tagName = GetTagNameFromDictionary(obj, WellStreamCoolerDictionary.WellStreamCoolerPair);
            var uniformanceResponses = await _uniformanceService.GetDataAsync(tagName, date, columnAttribute.IsLastHourData);
            var result = CheckUniformanceResultValue(uniformanceResponses);
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} TagName={TagName} AverageValue={AverageValue} Date={Date}", nameof(ProcessWellStreamCoolerValidationAsync), propertyInfo.Name, tagName, result, date);
            ValidateAverage(propertyInfo, obj, result, uniformanceValidation, columnAttribute, tagName);
        }

        /// <summary>
        /// Handles glycol-train levels, flow and two values derived from earlier results. Level and
        /// flow properties query their tag. LevelDrop and Indicator leave tagName empty, so no
        /// query is made and the computed value goes straight to ValidateAverage. Any other
        /// averaged property ends with a null value and is recorded through the empty-value path.
        /// </summary>
        private async Task ProcessGlycolTrainValidationAsync(PropertyInfo propertyInfo, object obj, IUniformanceValidation uniformanceValidation, UniformanceAttribute columnAttribute)
        {
            var date = GetTargetDate(propertyInfo, uniformanceValidation);
            string tagName = string.Empty;
            decimal? result = null;
            if (propertyInfo.Name == "PreviousDayLevel")
            {
                tagName = GetTagNameFromDictionary(obj, GlycolTrainDictionary.GlycolTrainPreviousLevelPair);
            }
            else if (propertyInfo.Name == "TodayReportLevel")
            {
                tagName = GetTagNameFromDictionary(obj, GlycolTrainDictionary.GlycolTrainTodayLevelPair);
            }
            else if (propertyInfo.Name == "LevelDrop")
            {
                // Uses the historian values already recorded in this call for PreviousDayLevel and
                // TodayReportLevel. If either hasn't been processed yet or had no data, the drop
                // is null.
                result = GetLevelDropUniformanceValue();
            }
            else if (propertyInfo.Name == "Indicator")
            {
                // Depends on LevelDrop having been processed earlier in this call.
                result = await GetIndicatorUniformanceValueAsync(uniformanceValidation);
            }
            else if (propertyInfo.Name == "FlowRate")
            {
                tagName = GetTagNameFromDictionary(obj, GlycolTrainDictionary.GlycolTrainFlowRatePair);
            }

            // Skipping the query when no tag was set keeps the value computed above for LevelDrop
            // or Indicator from being overwritten.
            if (!string.IsNullOrEmpty(tagName))
            {
                var uniformanceResponses = await _uniformanceService.GetDataAsync(tagName, date, columnAttribute.IsLastHourData);
                result = CheckUniformanceResultValue(uniformanceResponses);
            }
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} TagName={TagName} AverageValue={AverageValue} Date={Date}", nameof(ProcessGlycolTrainValidationAsync), propertyInfo.Name, tagName, result, date);
            ValidateAverage(propertyInfo, obj, result, uniformanceValidation, columnAttribute, tagName);
        }

        /// <summary>
        /// Records the comparison of the entity's number with the historian value. The entity value
        /// is read through ToString and the ToDecimal extension, so a null property gives a null
        /// value. When both values are present, a fresh status is computed. A missing historian
        /// value falls back to the historian value stored last time, if any, and is otherwise
        /// EmptyResult. A missing entity value is always NotInTolerance.
        /// </summary>
        private void ValidateAverage(PropertyInfo propertyInfo, object obj, decimal? uniformanceValue, IUniformanceValidation uniformanceValidation, UniformanceAttribute columnAttribute, string tagName)
        {
            decimal toleranceValue = (decimal)columnAttribute.ToleranceDiference;
            var propertyValue = propertyInfo.GetValue(obj)?.ToString()?.ToDecimal();
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} PropertyValue={PropertyValue} UniformanceValue={UniformanceValue} ToleranceValue={ToleranceValue}", nameof(ValidateAverage), propertyInfo.Name, propertyValue, uniformanceValue, columnAttribute.ToleranceDiference);
            if (propertyValue != null)
            {
                if (uniformanceValue != null) //jika value uniformance terakhir tidak null
                {
                    var result = new UniformanceResult()
                    {
                        PropertyName = propertyInfo.Name,
                        UniformanceValue = uniformanceValue,
                        LastQueryDateTime = DateTimeOffset.UtcNow,
                        PITagNameUsed = tagName
                    };
                    // Both values are non-null here, which CalculateAverageResult requires.
                    result.ValidationResult = CalculateAverageResult(propertyValue, uniformanceValue, toleranceValue);

                    // The lookup runs against the entity's earlier collection, not against
                    // uniformanceResults. A match is mutated in place and appended, so the same
                    // object moves into the new collection instead of a duplicate being added.
                    if (uniformanceValidation.UniformanceResults.Count > 0)
                    {
                        var existingResult = uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault();
                        _logger.LogInformation("Method={Method} ExistingValidateResult={@Result}", nameof(ValidateAverage), existingResult);
                        if (existingResult != null) //jika exist dalam list uniformance result -> update uniformance result
                            this.UpdateUniformanceResult(uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault(), result.UniformanceValue, result.ValidationResult, tagName);
                        else
                            uniformanceResults.Add(result); //jika belum ada dalam list -> tambah data baru
                    }
                    else
                    {
                        uniformanceResults.Add(result);
                    }
                }
                else
                {
                    if (uniformanceValidation.UniformanceResults.Count > 0)
                    {
                        var existingResult = uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault();
                        _logger.LogInformation("Method={Method} ExistingValidateResult={@Result}", nameof(ValidateAverage), existingResult);
                        if (existingResult != null
                            && existingResult.UniformanceValue != null)
                        {
                            // With no new data, the entity's current value is rechecked against
                            // the historian value stored last time. That stored value is kept, and
                            // its timestamp and tag name are refreshed.
                            var status = CalculateAverageResult(propertyValue, existingResult.UniformanceValue, toleranceValue);
                            this.UpdateUniformanceResult(uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault(), existingResult.UniformanceValue.Value, status, tagName);
                        }
                        else
                        {
                            // There is no earlier historian value to fall back on, so the entry
                            // carries EmptyResult with a null value.
                            this.uniformanceResults.Add(new UniformanceResult
                            {
                                PropertyName = propertyInfo.Name,
                                UniformanceValue = null,
                                ValidationResult = UniformanceResultStatus.EmptyResult,
                                LastQueryDateTime = DateTimeOffset.UtcNow,
                                PITagNameUsed = tagName
                            });
                        }
                    }
                    else
                    {
                        // The entity had no earlier results at all, so there is nothing to fall
                        // back on.
                        this.uniformanceResults.Add(new UniformanceResult
                        {
                            PropertyName = propertyInfo.Name,
                            UniformanceValue = null,
                            ValidationResult = UniformanceResultStatus.EmptyResult,
                            LastQueryDateTime = DateTimeOffset.UtcNow,
                            PITagNameUsed = tagName
                        });
                    }
                }
            }
            else
            {
                // A missing entity value is NotInTolerance whatever the historian returned. The
                // historian value, which may be null, is still stored.
                if (uniformanceValidation.UniformanceResults.Count > 0)
                {
                    var existingResult = uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault();
                    _logger.LogInformation("Method={Method} ExistingValidateResult={@Result}", nameof(ValidateAverage), existingResult);
                    if (existingResult != null) //jika exist dalam list uniformance result -> update uniformance result
                        this.UpdateUniformanceResult(uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault(), uniformanceValue, UniformanceResultStatus.NotInTolerance, tagName);
                    else
                        uniformanceResults.Add(new UniformanceResult
                        {
                            PropertyName = propertyInfo.Name,
                            UniformanceValue = uniformanceValue,
                            ValidationResult = UniformanceResultStatus.NotInTolerance,
                            LastQueryDateTime = DateTimeOffset.UtcNow,
                            PITagNameUsed = tagName
                        }); //jika belum ada dalam list -> tambah data baru
                }
                else
                {
                    uniformanceResults.Add(new UniformanceResult
                    {
                        PropertyName = propertyInfo.Name,
                        UniformanceValue = uniformanceValue,
                        ValidationResult = UniformanceResultStatus.NotInTolerance,
                        LastQueryDateTime = DateTimeOffset.UtcNow,
                        PITagNameUsed = tagName
                    });
                }
            }
        }        

        /// <summary>
        /// The percentage deviation of the entity value from the historian value, relative to the
        /// historian value's magnitude, must lie within plus or minus the tolerance, both ends
        /// included. Example with tolerance 5: 105 against 100 gives 5 and passes; 106 gives 6 and
        /// fails; -95 against -100 gives 5 and passes. A zero historian value can't be divided by,
        /// so it passes only when the entity value is zero too. Both arguments must be non-null.
        /// </summary>
        private UniformanceResultStatus CalculateAverageResult(decimal? propertyValue, decimal? uniformanceValue, decimal toleranceValue)
        {
            if (uniformanceValue.Value == 0M && propertyValue.Value == 0M) // if akhir 0 dan value 0 maka wajar
            {
                return UniformanceResultStatus.WithinTolerance;
            }
            else if (uniformanceValue.Value == 0M) // if akhir 0 dan value tidak 0 maka tidak wajar
            {
                return UniformanceResultStatus.NotInTolerance;
            }
            else
            {
                var result = ((propertyValue.Value - uniformanceValue.Value) / Math.Abs(uniformanceValue.Value)) * 100;
                if (result >= -toleranceValue && result <= toleranceValue)
                    return UniformanceResultStatus.WithinTolerance;
                return UniformanceResultStatus.NotInTolerance;
            }
        }

        /// <summary>
        /// Mutates the object taken from the entity's earlier collection, so it keeps its identity,
        /// and appends it to this call's results. The value passed in overwrites the stored one,
        /// even when it is null.
        /// </summary>
        private void UpdateUniformanceResult(UniformanceResult existingResult, decimal? uniformanceValue, UniformanceResultStatus status, string tagName)
        {
            existingResult.UniformanceValue = uniformanceValue;
            existingResult.ValidationResult = status;
            existingResult.LastQueryDateTime = DateTimeOffset.UtcNow;
            existingResult.PITagNameUsed = tagName;
            uniformanceResults.Add(existingResult);
        }        

        /// <summary>
        /// Uses the same record-keeping pattern as ValidateAverage, but without a tolerance: the
        /// status follows from the sign of the historian average and the entity's text. When the
        /// fetch brings no data and an earlier result exists, its stored value is reused to
        /// recompute the status. Otherwise an EmptyResult entry is added.
        /// </summary>
        private void ValidateStatus(PropertyInfo propertyInfo, object obj, decimal? uniformanceValue, IUniformanceValidation uniformanceValidation, string tagName)
        {
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} UniformanceValue={UniformanceValue}", nameof(ValidateStatus), propertyInfo.Name, uniformanceValue);
            if (uniformanceValue != null)
            {
                var result = new UniformanceResult()
                {
                    PropertyName = propertyInfo.Name,
                    UniformanceValue = uniformanceValue,
                    LastQueryDateTime = DateTimeOffset.UtcNow,
                    PITagNameUsed = tagName
                };
                CalculateStatusUniformanceResult(propertyInfo, obj, uniformanceValue, result);
                if (uniformanceValidation.UniformanceResults.Count > 0)
                {
                    var existingResult = uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault();
                    _logger.LogInformation("Method={Method} ExistingValidateResult={@Result}", nameof(ValidateStatus), existingResult);
                    if (existingResult != null) //jika exist dalam list uniformance result -> update uniformance result
                        this.UpdateUniformanceResult(uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault(), result.UniformanceValue, result.ValidationResult, tagName);
                    else
                        uniformanceResults.Add(result); //jika belum ada dalam list -> tambah data baru
                }
                else
                {
                    uniformanceResults.Add(result);
                }
            }
            else
            {
                // Without earlier results there is nothing to fall back on, so both remaining
                // paths record EmptyResult.
                if (uniformanceValidation.UniformanceResults.Count > 0)
                {
                    var existingResult = uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault();
                    _logger.LogInformation("Method={Method} ExistingValidateResult={@Result}", nameof(ValidateStatus), existingResult);
                    if (existingResult != null)
                    {
                        // Re-derives the status on the existing object from its stored value. That
                        // object's own fields are then passed back, so the update mainly refreshes
                        // the timestamp and tag name and carries the object over.
                        CalculateStatusUniformanceResult(propertyInfo, obj, existingResult.UniformanceValue, existingResult);
                        this.UpdateUniformanceResult(uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault(), existingResult.UniformanceValue, existingResult.ValidationResult, tagName);
                    }
                    else
                        uniformanceResults.Add(new UniformanceResult
                        {
                            PropertyName = propertyInfo.Name,
                            UniformanceValue = uniformanceValue,
                            ValidationResult = UniformanceResultStatus.EmptyResult,
                            LastQueryDateTime = DateTimeOffset.UtcNow,
                            PITagNameUsed = tagName
                        });
                }
                else
                {
                    uniformanceResults.Add(new UniformanceResult
                    {
                        PropertyName = propertyInfo.Name,
                        UniformanceValue = uniformanceValue,
                        ValidationResult = UniformanceResultStatus.EmptyResult,
                        LastQueryDateTime = DateTimeOffset.UtcNow,
                        PITagNameUsed = tagName
                    });
                }
            }
        }

        /// <summary>
        /// Receives the count of running minutes from CalculateUpTimeMinute. The stored value is
        /// converted to hours and rounded to two places: 90 minutes gives 1.5, and 100 gives 1.67.
        /// The status is computed from the minutes. The only caller passes an int count, which is
        /// never null, so the null branch below is not reached from this class.
        /// </summary>
        private void ValidateUpTime(PropertyInfo propertyInfo, object obj, decimal? uniformanceValue, IUniformanceValidation uniformanceValidation, UniformanceAttribute columnAttribute, string tagName)
        {
            int numberOfHourMinute = 60;
            decimal toleranceValue = (decimal)columnAttribute.ToleranceDiference;
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} UniformanceValue={UniformanceValue} ToleranveValue={ToleranveValue}", nameof(ValidateUpTime), propertyInfo.Name, uniformanceValue, toleranceValue);
            if (uniformanceValue != null)
            {
                var result = new UniformanceResult()
                {
                    PropertyName = propertyInfo.Name,
                    UniformanceValue = Math.Round(uniformanceValue / numberOfHourMinute ?? 0, 2),
                    LastQueryDateTime = DateTimeOffset.UtcNow,
                    PITagNameUsed = tagName
                };
                // The status is computed from the minute count, not from the rounded hours stored
                // on the result.
                CalculateUpTimeUniformanceResult(propertyInfo, obj, uniformanceValue, result, toleranceValue);
                if (uniformanceValidation.UniformanceResults.Count > 0)
                {
                    var existingResult = uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault();
                    _logger.LogInformation("Method={Method} ExistingValidateResult={@Result}", nameof(ValidateUpTime), existingResult);
                    if (existingResult != null) //jika exist dalam list uniformance result -> update uniformance result
                        this.UpdateUniformanceResult(uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault(), result.UniformanceValue, result.ValidationResult, tagName);
                    else
                        uniformanceResults.Add(result); //jika belum ada dalam list -> tambah data baru
                }
                else
                {
                    uniformanceResults.Add(result);
                }
            }
            else
            {
                if (uniformanceValidation.UniformanceResults.Count > 0)
                {
                    var existingResult = uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault();
                    _logger.LogInformation("Method={Method} ExistingValidateResult={@Result}", nameof(ValidateUpTime), existingResult);
                    if (existingResult != null)
                    {
                        CalculateUpTimeUniformanceResult(propertyInfo, obj, existingResult.UniformanceValue, existingResult, toleranceValue);
                        this.UpdateUniformanceResult(uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault(), existingResult.UniformanceValue, existingResult.ValidationResult, tagName);
                    }
                    else
                        uniformanceResults.Add(new UniformanceResult
                        {
                            PropertyName = propertyInfo.Name,
                            UniformanceValue = uniformanceValue,
                            ValidationResult = UniformanceResultStatus.EmptyResult,
                            LastQueryDateTime = DateTimeOffset.UtcNow,
                            PITagNameUsed = tagName
                        });
                }
                else
                {
                    uniformanceResults.Add(new UniformanceResult
                    {
                        PropertyName = propertyInfo.Name,
                        UniformanceValue = uniformanceValue,
                        ValidationResult = UniformanceResultStatus.EmptyResult,
                        LastQueryDateTime = DateTimeOffset.UtcNow,
                        PITagNameUsed = tagName
                    });
                }
            }
        }

        /// <summary>
        /// A positive historian average means the entity's trimmed status must be one of the four
        /// flowing texts, compared case-insensitively. A zero, negative or null average means it
        /// must be none of them. Example: average 0.8 with flowing to fpso gives WithinTolerance;
        /// average 0 with Shut in gives WithinTolerance; average 0 with Flowing gives
        /// NotInTolerance.
        /// </summary>
        private void CalculateStatusUniformanceResult(PropertyInfo propertyInfo, object obj, decimal? uniformanceValue, UniformanceResult result)
        {
            var propertyValue = propertyInfo.GetValue(obj)?.ToString()?.Trim();
            if (uniformanceValue > 0M)
                result.ValidationResult = propertyValue.Equals("Flowing", StringComparison.OrdinalIgnoreCase) ||
                                          propertyValue.Equals("Flow to FPSO", StringComparison.OrdinalIgnoreCase) ||
                                          propertyValue.Equals("Flowing to FPSO", StringComparison.OrdinalIgnoreCase) ||
                                          propertyValue.Equals("FPSO", StringComparison.OrdinalIgnoreCase)
                    ? UniformanceResultStatus.WithinTolerance
                    : UniformanceResultStatus.NotInTolerance;
            else
                result.ValidationResult = !propertyValue.Equals("Flowing", StringComparison.OrdinalIgnoreCase) &&
                                          !propertyValue.Equals("Flow to FPSO", StringComparison.OrdinalIgnoreCase) &&
                                          !propertyValue.Equals("Flowing to FPSO", StringComparison.OrdinalIgnoreCase) &&
                                          !propertyValue.Equals("FPSO", StringComparison.OrdinalIgnoreCase)
                    ? UniformanceResultStatus.WithinTolerance
                    : UniformanceResultStatus.NotInTolerance;
        }

        /// <summary>
        /// Converts the entity's hours:minutes text to minutes and compares it with the historian
        /// minute count, using the same percentage rule as CalculateAverageResult. Example with
        /// tolerance 5: 23:30 is 1410 minutes, and against 1440 the deviation is about -2.08
        /// percent, so it passes. A blank entity value is NotInTolerance, and a null count leaves
        /// the status unchanged.
        /// </summary>
        private void CalculateUpTimeUniformanceResult(PropertyInfo propertyInfo, object obj, decimal? uniformanceValue, UniformanceResult result, decimal toleranceValue)
        {
            var propertyValue = propertyInfo.GetValue(obj)?.ToString();
            var propertyTimeInMinute = CalculateInputUptimeValue(propertyValue);
            if (!propertyTimeInMinute.HasValue)
            {
                result.ValidationResult = UniformanceResultStatus.NotInTolerance;
                return;
            }
            if (uniformanceValue != null)
            {
                if (uniformanceValue.Value == 0M) // if akhir 0 dan value 0 maka wajar
                {
                    // A zero count would make the percentage divide by zero, so only an entity
                    // value of exactly zero minutes passes.
                    result.ValidationResult = (decimal)propertyTimeInMinute.Value == uniformanceValue.Value ? UniformanceResultStatus.WithinTolerance : UniformanceResultStatus.NotInTolerance;
                }
                else
                {
                    var percentageResult = (((decimal)propertyTimeInMinute.Value - uniformanceValue.Value) / Math.Abs(uniformanceValue.Value)) * 100;
                    result.ValidationResult = percentageResult >= -toleranceValue && percentageResult <= toleranceValue ? UniformanceResultStatus.WithinTolerance : UniformanceResultStatus.NotInTolerance;
                }
            }
        }

        /// <summary>
        /// Expects hours and minutes separated by a colon; anything after a second colon is
        /// ignored. Example: 12:45 gives 720 + 45 = 765 minutes. Only a blank input returns null.
        /// </summary>
        private double? CalculateInputUptimeValue(string inputUpTime)
        {
            if (string.IsNullOrWhiteSpace(inputUpTime)) return null;
            var splitValue = inputUpTime.Split(':');
            decimal? hours = splitValue[0].Trim().ToDecimal();
            decimal? minutes = splitValue[1].Trim().ToDecimal();
            // Hours and minutes are added as TimeSpans, so minutes above 59 simply add on: 1:90
            // gives 150 minutes.
            TimeSpan hoursSpan = TimeSpan.FromHours((double)hours.Value);
            TimeSpan minutesSpan = TimeSpan.FromMinutes((double)minutes.Value);
            TimeSpan totalTime = hoursSpan + minutesSpan;
            return totalTime.TotalMinutes;
        }

        /// <summary>
        /// Chooses the lookup key from the equipment name on each supported entity type, so the
        /// dictionary must contain that name. Other types yield an empty string, which callers
        /// treat as having no tag. A name absent from the dictionary makes the indexer throw, and
        /// the catch in ProcessUniformanceValidationAsync then records UniformanceError.
        /// </summary>
        private string GetTagNameFromDictionary(object obj, IDictionary<string, string> dictionary)
        {
            if (obj is DailyHIPWellHeadParameter dailyHIPWellHeadParameter)
            {
                return dictionary[dailyHIPWellHeadParameter.HIPWellHeadName];
            }
            else if (obj is DailyLWPWellHeadParameter dailyLWPWellHeadParameter)
            {
                return dictionary[dailyLWPWellHeadParameter.LWPWellHeadName];
            }
            else if (obj is DailyKawasakiExportCompressor dailyKawasakiExportCompressor)
            {
                return dictionary[dailyKawasakiExportCompressor.KawasakiExportCompressorName];
            }
            else if (obj is DailyRollsRoyceRB211Engine dailyRollsRoyceRB211Engine)
            {
                return dictionary[dailyRollsRoyceRB211Engine.RollsRoyceRB211EngineName];
            }
            else if (obj is DailyGlycolTrain dailyGlycolTrain)
            {
                return dictionary[dailyGlycolTrain.GlycolTrainName];
            }
            else if (obj is DailyWellStreamCooler dailyWellStreamCooler)
            {
                return dictionary[dailyWellStreamCooler.WellStreamCoolerName];
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads historian values, not the entity's own levels, from results recorded earlier in
        /// this call. Example: previous 80 and today 65 give a drop of 15. FirstOrDefault on the
        /// nullable projection yields null when the property is absent, so a missing or empty level
        /// gives null.
        /// </summary>
        private decimal? GetLevelDropUniformanceValue()
        {
            var previousDayLevel = uniformanceResults.Where(x => x.PropertyName == "PreviousDayLevel").Select(x => x.UniformanceValue).FirstOrDefault();
            var todayLevel = uniformanceResults.Where(x => x.PropertyName == "TodayReportLevel").Select(x => x.UniformanceValue).FirstOrDefault();
            if (previousDayLevel != null && todayLevel != null)
            {
                return previousDayLevel.Value - todayLevel.Value;
            }
            return null;
        }

        /// <summary>
        /// Divides the historian level drop by the HIP cumulative gas export stored for the same
        /// report date. Example: a drop of 15 and an export of 3000 give 0.005. A missing drop, a
        /// missing production row, or an export that is null or zero gives null, which also
        /// prevents dividing by zero.
        /// </summary>
        private async Task<decimal?> GetIndicatorUniformanceValueAsync(IUniformanceValidation uniformanceValidation)
        {
            var levelDrop = uniformanceResults.Where(x => x.PropertyName == "LevelDrop").Select(x => x.UniformanceValue).FirstOrDefault();
            // The read is untracked, so it adds nothing to the context's change tracker. The date
            // is matched exactly against the report date.
            var hipGasCumulativeValue = await _dailyHIPProductionService.Get().AsNoTracking().Where(x => x.Date == uniformanceValidation.Date).Select(x => x.HIPCumulativeGasExport).FirstOrDefaultAsync();
            if (levelDrop != null && hipGasCumulativeValue != null && hipGasCumulativeValue > 0)
            {
                return levelDrop.Value / hipGasCumulativeValue.Value;
            }
            return null;
        }
    }
}

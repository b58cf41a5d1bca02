/*
 * Recalculates the uptime check on stored daily well-head records. For each record in a date
 * range, it looks up the tag mapped to the record's well name, reads that day's data for the tag
 * from the Uniformance service, counts the minutes above 0.05, compares that count with the
 * record's entered hours:minutes uptime, and saves the record. ValidateUpTime builds the
 * comparison result, CalculateUpTimeUniformanceResult decides whether it is within tolerance, and
 * UpdateUniformanceResult copies it onto the record's existing UpTime entry. The record serves
 * both as the object read by reflection and as the IUniformanceValidation that holds its results.
 */
using System.Reflection;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestReport;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DataPatch
{
    public class DataPatchService : IDataPatchService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly IUniformanceService _uniformanceService;
        private readonly ILogger<DataPatchService> _logger;
        public DataPatchService(IServiceProvider serviceProvider, IUniformanceService uniformanceService, ILogger<DataPatchService> logger
            )
        {
            _serviceProvider = serviceProvider;
            _uniformanceService = uniformanceService;
            _logger = logger;

        }

        /// <summary>
        /// Both dates are inclusive. Errors are logged and swallowed, so the caller never sees a
        /// failure. A failure partway through leaves earlier records already passed to UpdateAsync
        /// and later ones untouched.
        /// </summary>
        public async Task WellCalculationDataPatchingAsync(DateTimeOffset startDate, DateTimeOffset endDate)
        {
            try
            {
                _logger.LogInformation("Method={Method} Well head parameter and Well Calculation data patching", nameof(WellCalculationDataPatchingAsync));
                using var scope = _serviceProvider.CreateScope();

                var dailyHIPWellHeadParameterService = scope.ServiceProvider.GetRequiredService<IGenericService<DailyHIPWellHeadParameter>>();
                var dailyHIPWellHeadParameterRecords = await dailyHIPWellHeadParameterService.Get().Where(x => x.Date >= startDate).Where(x => x.Date <= endDate).ToListAsync();
                foreach (DailyHIPWellHeadParameter hip in dailyHIPWellHeadParameterRecords)
                {
                    PropertyInfo? hipUpTimeInfo = hip.GetType().GetProperty(nameof(DailyHIPWellHeadParameter.UpTime));
                    // A well name missing from the dictionary throws here, which ends the whole
                    // run through the catch below.
                    var tagName = WellHeadParameterDictionary.WellHeadChokePercentagePair[hip.HIPWellHeadName];
                    var uniformanceResponse = await _uniformanceService.GetDataAsync(tagName, hip.Date, false, false, null);
                    var totalUpTime = CalculateUpTimeMinute(uniformanceResponse);
                    var uniformanceAttribute = hipUpTimeInfo.GetCustomAttribute<UniformanceAttribute>();
                    // The record is passed twice: once as the object whose UpTime is read, and
                    // once as the validation holder whose results are updated.
                    ValidateUpTime(hipUpTimeInfo, hip, totalUpTime, hip, uniformanceAttribute, tagName);
                    // The record is saved even when no existing UpTime result was updated.
                    await dailyHIPWellHeadParameterService.UpdateAsync(hip, hip.Id);
                }

                _logger.LogInformation("Method={Method} Well head parameter and Well Calculation data patching completed", nameof(WellCalculationDataPatchingAsync));
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Method={Method} Error happen Message={Message}", nameof(WellCalculationDataPatchingAsync), e.Message);
            }
        }

        /// <summary>
        /// uniformanceValue is in minutes, while the stored UniformanceValue is in hours rounded to
        /// two places; for example, 1380 minutes becomes 23.00. A result is written back only when
        /// the record already has an entry named after the property. Otherwise the computed result
        /// is dropped.
        /// </summary>
        private void ValidateUpTime(PropertyInfo propertyInfo, object obj, decimal? uniformanceValue, IUniformanceValidation uniformanceValidation,
             UniformanceAttribute columnAttribute, string tagName)
        {
            const int minutesConversionNumber = 60;
            // The tolerance is a percentage taken from the UpTime property's Uniformance
            // attribute; for example, 5 means plus or minus 5 percent.
            decimal toleranceValue = (decimal)columnAttribute.ToleranceDiference;
            _logger.LogInformation("Method={Method} PropertyName={PropertyName} UniformanceValue={UniformanceValue} ToleranveValue={ToleranveValue}",
                    nameof(ValidateUpTime), propertyInfo.Name, uniformanceValue, toleranceValue);
            if (uniformanceValue != null)
            {
                var result = new UniformanceResult()
                {
                    PropertyName = propertyInfo.Name,
                    UniformanceValue = Math.Round((uniformanceValue / minutesConversionNumber) ?? 0, 2),
                    LastQueryDateTime = DateTimeOffset.UtcNow,
                    PITagNameUsed = tagName
                };
                CalculateUpTimeUniformanceResult(propertyInfo, obj, uniformanceValue, result, toleranceValue);
                if (uniformanceValidation.UniformanceResults.Count > 0)
                {
                    var existingValidateResult = uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault();

                    _logger.LogInformation("Method={Method} ExistingValidateResult={@Result}", nameof(ValidateUpTime), existingValidateResult);
                    if (existingValidateResult != null)
                    {
                        UpdateUniformanceResult(uniformanceValidation.UniformanceResults.Where(x => x.PropertyName == propertyInfo.Name).FirstOrDefault(),
                           result.UniformanceValue, result.ValidationResult, tagName);
                    }
                }

            }
        }

        private void UpdateUniformanceResult(UniformanceResult existingResult, decimal? uniformanceValue, UniformanceResultStatus status, string tagName)
        {
            existingResult!.UniformanceValue = uniformanceValue;
            existingResult.ValidationResult = status;
            existingResult.LastQueryDateTime = DateTimeOffset.UtcNow;
            existingResult.PITagNameUsed = tagName;
        }

        /// <summary>
        /// Converts an hours:minutes string to total minutes; for example, 22:30 gives 22 hours
        /// plus 30 minutes, which is 1350. Null or blank input gives null, which the caller treats
        /// as out of tolerance.
        /// </summary>
        private double? CalculateInputUptimeValue(string? inputUpTime)
        {
            if (string.IsNullOrWhiteSpace(inputUpTime))
            {
                return null;
            }
            const char splitChar = ':';

            var inputUpTimeInSplit = inputUpTime.Split(splitChar);
            var hours = inputUpTimeInSplit[0].Trim().ToDecimal();
            var minutes = inputUpTimeInSplit[1].Trim().ToDecimal();

            var hoursSpan = TimeSpan.FromHours((double)hours!);
            var minutesSpan = TimeSpan.FromMinutes((double)minutes!);
            var totalTimeSpan = hoursSpan.Add(minutesSpan);
            return totalTimeSpan.TotalMinutes;
        }


        /// <summary>
        /// Compares entered and measured uptime in minutes. Example with a tolerance of 5: entered
        /// 22:30 is 1350, measured is 1380, and (1350 - 1380) / 1380 * 100 is about -2.17 percent,
        /// so the result is WithinTolerance.
        /// </summary>
        private void CalculateUpTimeUniformanceResult(PropertyInfo propertyInfo, object obj, decimal? uniformanceValue, UniformanceResult result, decimal toleranceValue)
        {
            var inputUpTimeValue = propertyInfo?.GetValue(obj)?.ToString();
            var convertedInputUpTimeValue = CalculateInputUptimeValue(inputUpTimeValue);
            if (!convertedInputUpTimeValue.HasValue)
            {
                result!.ValidationResult = UniformanceResultStatus.NotInTolerance;
                return;
            }
            if (uniformanceValue != null)
            {
                // When the tag was never above the threshold, only an entered value of exactly
                // zero minutes counts as within tolerance.
                if (uniformanceValue!.Value == 0)// prevent to devide by zero
                {
                    result!.ValidationResult = ((decimal)convertedInputUpTimeValue == uniformanceValue!.Value) ? UniformanceResultStatus.WithinTolerance : UniformanceResultStatus.NotInTolerance;
                    return;
                }

                // Signed difference relative to the measured value. The range check below accepts
                // deviations on either side up to the tolerance, with both bounds included.
                var percentageDifference = (((decimal)convertedInputUpTimeValue - uniformanceValue!.Value) / Math.Abs(uniformanceValue!.Value) * 100);
                result!.ValidationResult = (percentageDifference >= -toleranceValue && percentageDifference <= toleranceValue) ? UniformanceResultStatus.WithinTolerance : UniformanceResultStatus.NotInTolerance;
            }
        }

        /// <summary>
        /// Counts the distinct minutes in which the first response's samples exceed 0.05. Null or
        /// empty input, or a first response with no values, gives 0. Only the first response is
        /// used.
        /// </summary>
        private int CalculateUpTimeMinute(ICollection<UniformanceResponse> uniformanceResponses)
        {
            int totalUpTimeMinutes = 0;
            if (uniformanceResponses != null)
            {
                var uniformanceResponse = uniformanceResponses?.FirstOrDefault();
                if (uniformanceResponse?.Value.Count > 0)
                {
                    var storageValue = uniformanceResponses!.First();
                    // Timestamps and values are paired by position, and Zip stops at the shorter
                    // list. Each timestamp is truncated to the minute, so samples at 10:00:10 and
                    // 10:00:40 that are both above 0.05 count as one minute.
                    totalUpTimeMinutes = storageValue.TimeStamp.Zip(storageValue.Value,
                        (timestamp, value) =>
                        {
                            // The timestamp is parsed using the current culture's date rules.
                            var parsedDateTime = DateTime.Parse(timestamp);
                            return new
                            {
                                DateTime = new DateTime(parsedDateTime.Year, parsedDateTime.Month, parsedDateTime.Day, parsedDateTime.Hour, parsedDateTime.Minute, 0),
                                Value = value
                            };
                        })
                        .Where(x => x.Value > 0.05m)
                        .DistinctBy(x => x.DateTime)
                        .Count();
                }
            }

            return totalUpTimeMinutes;
        }
    }
}

/*
 * Turns a tag name and either a date or a date range into a UniformanceRequest, converts it to the
 * wire form, and hands it to the injected IUniformanceAPIClient with any request headers.
 * GetDataAsync derives a whole-day, last-hour or 15-minute window itself, while
 * GetDataWithStartEndDateAsync trims the caller's bounds. Both log the outgoing request. Both also
 * catch every exception, log it and return null, so a failed fetch reaches the caller as null
 * rather than as an exception.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    public class UniformanceService : IUniformanceService
    {

        private readonly IUniformanceAPIClient _uniformanceAPIClient;

        private readonly ILogger<UniformanceService> _logger;

        public UniformanceService(
            IUniformanceAPIClient uniformanceAPIClient,
            ILogger<UniformanceService> logger  
            )
        {
            _uniformanceAPIClient = uniformanceAPIClient;
            _logger = logger;
        }

        /// <param name="tagName"> PI Tag name e.g. A04QI-7001-A.PV </param>
        /// <param name="date"> Passing in a date e.g. 2024-10-10 </param>
        /// <param name="isLastHour"> Moves the StartTime to the last hour of the day </param>
        /// <param name="requestHeaders"> Request headers </param>
        public async Task<ICollection<UniformanceResponse>> GetDataAsync(string tagName, DateTimeOffset date, bool isLastHour = false, bool is15Mins = false, ICollection<KeyValuePair<string, string>> requestHeaders = null)
        {
            try
            {
                DateTime startTime;
                DateTime endTime;

                // Default window: local midnight of date through 23:59 of the same day, the end
                // being the last minute asked for.
                startTime = date.LocalDateTime.Date;
                endTime = startTime.AddDays(1).Date.AddMinutes(-1);

                // isLastHour is checked first, so when both flags are true only the last hour is
                // used: start moves to 23:00 and end stays at 23:59.
                if (isLastHour)
                {

                    startTime = startTime.AddHours(23);

                } else if (is15Mins)
                {
                    // Seconds are dropped from date's own clock fields and the window spans 14
                    // more minutes; for example, 14:37:45 gives 14:37:00 to 14:51:00.
                    startTime = new DateTime(date.Year, date.Month, date.Day, date.Hour, date.Minute, 0);
                    endTime = startTime.AddMinutes(14);
                }

                // ReductionData and SampleInterval stay unset here, and RawData keeps its default
                // of true.
                var request = new UniformanceRequest()
                {
                    TagName = tagName,
                    StartTime = startTime,
                    EndTime = endTime,
                };

                var uniReq = request.ToUniformanceAPIRequest();

                _logger.LogInformation("Method={Method} Request={@Request}", nameof(GetDataAsync), uniReq);

                return await _uniformanceAPIClient.GetDataAsync(request.ToUniformanceAPIRequest(), requestHeaders);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(GetDataAsync), ex.Message);

                return null;
            }
        }

        public async Task<ICollection<UniformanceResponse>> GetDataWithStartEndDateAsync(string tagName, DateTimeOffset startDate, DateTimeOffset endDate, ReductionData reductionData, ICollection<KeyValuePair<string, string>>? requestHeaders = null, bool isRawData = true, long? sampleInterval = default)
        {
            try
            {
                // convert any milliseconds to 0
                var starDateTime = new DateTime(startDate.Year, startDate.Month, startDate.Day, startDate.Hour, startDate.Minute, startDate.Second); 
                // The end moves back one minute after trimming, so a caller's 09:00:00 end becomes
                // 08:59:00 and an 08:00:00.500 start becomes 08:00:00. The offset is dropped, and
                // ToFileTime later reads the clock fields as server local time.
                var endDateTime = new DateTime(endDate.Year, endDate.Month, endDate.Day, endDate.Hour, endDate.Minute, endDate.Second).AddMinutes(-1);
                
                var request = new UniformanceRequest()
                {
                    TagName = tagName,
                    StartTime = starDateTime,
                    EndTime = endDateTime,
                    ReductionData = reductionData,
                    RawData = isRawData,
                    SampleInterval = sampleInterval,
                };

                _logger.LogInformation("Method={Method} Request={@Request}", nameof(GetDataAsync), request);

                return await _uniformanceAPIClient.GetDataAsync(request.ToUniformanceAPIRequest(), requestHeaders);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Method={Method} Error={Error}", nameof(GetDataAsync), ex.Message);

                return null;
            }
        }


    }
}

/*
 * Exposes POST endpoints that send a tag name, a date or date range, and a body of key/value pairs
 * (passed on as request headers) to a Uniformance service, then return the service's response
 * collection. PostAsync and Post3Async use the injected IUniformanceService. Post4Async and
 * Post5Async instead build a new UniformanceService for each request, around a
 * UniformanceCurlExeAPIClient and a logger taken from the container. Post2Async bypasses the
 * service and returns the string from the static UniformanceAPIClient.GetToken.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.Uniformances;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class UniformanceController : ODataControllerBase
    {
        /// <summary>
        /// Set once by the constructor and read only by PostAsync and Post3Async.
        /// </summary>
        private readonly IUniformanceService _uniformanceService;

        public UniformanceController(IUniformanceService uniformanceService)
        {
            _uniformanceService = uniformanceService;
        }

        /// <summary>
        /// اطلاعات مربوط به یک تَگ از سرور برمی گرداند
        /// Get Historical Data
        /// </summary>
        /// <param name="tagName">نام تگ موردنظر</param>
        /// <param name="date">تاریخ</param>
        [HttpPost]
        [ProducesResponseType(typeof(ICollection<UniformanceResponse>), (int)HttpStatusCode.OK)]
        public Task<ICollection<UniformanceResponse>> PostAsync([FromBody] ICollection<KeyValuePair<string, string>> requestHeaders, [FromQuery] string tagName, [FromQuery] DateTimeOffset date)
        {
            // Both boolean arguments are fixed at false here. Post3Async is the variant that lets
            // the caller set the first one through isLastHour.
            return _uniformanceService.GetDataAsync(tagName, date, false, false, requestHeaders);
        }

        [HttpPost("2")]
        [ProducesResponseType(typeof(ICollection<UniformanceResponse>), (int)HttpStatusCode.OK)]
        public string Post2Async( [FromQuery] string tagName)
        {
            // This is a static call, so no injected client or service state is involved, and the
            // query's tagName is its only input.
            return UniformanceAPIClient.GetToken(tagName);
        }

        [HttpPost("Post3")]
        [ProducesResponseType(typeof(ICollection<UniformanceResponse>), (int)HttpStatusCode.OK)]
        public Task<ICollection<UniformanceResponse>> Post3Async([FromBody] ICollection<KeyValuePair<string, string>> requestHeaders, [FromQuery] string tagName, [FromQuery] DateTimeOffset date, [FromQuery] bool isLastHour, [FromQuery] bool isArray)
        {
            return _uniformanceService.GetDataAsync(tagName, date, isLastHour, false, requestHeaders);
        }

        [HttpPost("Post4")]
        [ProducesResponseType(typeof(ICollection<UniformanceResponse>), (int)HttpStatusCode.OK)]
        public Task<ICollection<UniformanceResponse>> Post4Async(
            [FromServices] UniformanceCurlExeAPIClient apiClient,
            [FromServices] ILogger<UniformanceService> logger,
            [FromBody] ICollection<KeyValuePair<string, string>> requestHeaders, 
            [FromQuery] string tagName, 
            [FromQuery] DateTimeOffset date, 
            [FromQuery] bool isLastHour, 
            [FromQuery] bool isArray)
        {
            // A new service is built on each call, so this route always goes through the curl-exe
            // client and never touches _uniformanceService.
            var service = new UniformanceService(apiClient, logger);
            return service.GetDataAsync(tagName, date, isLastHour, false, requestHeaders);
        }

        [HttpPost("Post5")]
        [ProducesResponseType(typeof(ICollection<UniformanceResponse>), (int)HttpStatusCode.OK)]
        public Task<ICollection<UniformanceResponse>> Post5Async(
            [FromServices] UniformanceCurlExeAPIClient apiClient,
            [FromServices] ILogger<UniformanceService> logger,
            [FromBody] ICollection<KeyValuePair<string, string>> requestHeaders,
            [FromQuery] string tagName,
            [FromQuery] DateTimeOffset startDate,
            [FromQuery] DateTimeOffset endDate,
            [FromQuery] ReductionData reductionData,
            [FromQuery] bool isRawData = true,
            [FromQuery] long? sampleInterval = null)
        {
            var service = new UniformanceService(apiClient, logger);
            // Unlike the single-date routes, this one sends the range to
            // GetDataWithStartEndDateAsync. When the query leaves them out, isRawData is true and
            // sampleInterval is null.
            return service.GetDataWithStartEndDateAsync(tagName, startDate, endDate, reductionData, requestHeaders, isRawData, sampleInterval);
        }
    }
}

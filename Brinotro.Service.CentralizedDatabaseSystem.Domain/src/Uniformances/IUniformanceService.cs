/*
 * Defines two ways to fetch readings for one tag name. GetDataAsync builds its own time window
 * from a single date and flags, while GetDataWithStartEndDateAsync takes an explicit start and end
 * plus reduction, raw-data and sample-interval options. Both return a collection of
 * UniformanceResponse and pass extra request headers through.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    public interface IUniformanceService
    {
        Task<ICollection<UniformanceResponse>> GetDataWithStartEndDateAsync(
           string tagName,
           DateTimeOffset startDate,
           DateTimeOffset endDate,
           ReductionData reductionData,
           ICollection<KeyValuePair<string, string>>? requestHeaders = null,
           bool isRawData = true,
           long? sampleInterval = default);

        Task<ICollection<UniformanceResponse>> GetDataAsync(string tagName, DateTimeOffset date, bool isLastHour = false, bool is15Mins = false, ICollection<KeyValuePair<string, string>> requestHeaders = null);
    }
}

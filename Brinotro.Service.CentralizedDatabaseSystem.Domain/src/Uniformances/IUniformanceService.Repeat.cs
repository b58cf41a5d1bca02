/*
 * Reads Uniformance data for a tag, either around a single date or across a start and end range
 * with a reduction mode.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;

public interface IUniformanceService
{
    Task<ICollection<UniformanceResponse>> GetDataAsync(string tagName, System.DateTimeOffset date, bool isLastHour = false, bool is15Mins = false, ICollection<KeyValuePair<string, string>> requestHeaders = null);
    /// <summary>
    /// By default this asks for raw data and leaves the sample interval null.
    /// </summary>
    Task<ICollection<UniformanceResponse>> GetDataWithStartEndDateAsync(string tagName, System.DateTimeOffset startDate, System.DateTimeOffset endDate, ReductionData reductionData, ICollection<KeyValuePair<string, string>> requestHeaders = null, bool isRawData = true, long? sampleInterval = null);
}

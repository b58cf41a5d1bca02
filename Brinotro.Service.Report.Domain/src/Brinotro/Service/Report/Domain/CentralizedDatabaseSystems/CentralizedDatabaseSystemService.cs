/*
 * Wraps the generated API client for two calls. Uniformance tag queries are forwarded with two
 * null arguments and an empty key-value list. A dictionary of file ids is turned into a list of
 * key-value pairs and sent as a report-file-id update.
 */
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystems
{
    public class CentralizedDatabaseSystemService : ICentralizedDatabaseSystemService
    {
        private readonly ICentralizedDatabaseSystemAPIClient centralizedDatabaseSystemAPIClient;

        public CentralizedDatabaseSystemService(ICentralizedDatabaseSystemAPIClient centralizedDatabaseSystemAPIClient)
        {
            this.centralizedDatabaseSystemAPIClient = centralizedDatabaseSystemAPIClient;
        }

        public Task<ICollection<UniformanceResponse>> GetUniformanceDataAsync(string tagName, DateTimeOffset startDate, DateTimeOffset endDate, ReductionData reductionData)
        {
            return centralizedDatabaseSystemAPIClient.Uniformance_Post5Async(tagName, startDate, endDate, reductionData, null, null, new List<KeyValuePairOfStringAndString>());
        }

        public async Task UpdateReportFileIdAsync(long id, IDictionary<string, Guid> fileIdPairs)
        {
            try
            {
                var kvPairs = new List<KeyValuePairOfStringAndGuid>();
                // Each dictionary entry becomes one pair. An empty dictionary still sends an empty
                // list.
                foreach (var fileIdPair in fileIdPairs)
                {
                    kvPairs.Add(new KeyValuePairOfStringAndGuid { Key = fileIdPair.Key, Value = fileIdPair.Value });
                }

                await centralizedDatabaseSystemAPIClient.DailyHIPFiscalMeteringReport_UpdateReportFileIdAsync(id, kvPairs);
            }
            catch (ApiException ex)
            {
                // An ApiException with status 200 is treated as success and swallowed. Any other
                // status is rethrown with its original stack trace.
                if (ex.StatusCode == 200) return;
                throw;
            }
        }
    }
}

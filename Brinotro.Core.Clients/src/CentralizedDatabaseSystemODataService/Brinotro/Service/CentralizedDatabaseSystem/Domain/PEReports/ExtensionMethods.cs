/*
 * Extension methods that turn a PEReport query into a PEReportSingle for one entity. The key
 * values are formatted into a key string by Serializer.GetKeyString using the source query's
 * context. That string is appended to the source query's path by GetKeyPath. The new single-entity
 * query is bound to the same context as the source.
 */
using Microsoft.OData.Client;
using System.Collections.Generic;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Each dictionary entry maps a key property name to its value, so composite keys are
        /// addressed by passing every part.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport> _source, long id)
        {

            // Wraps the id under the name "Id" so this overload shares the dictionary overload's
            // formatting path; the name must match the key property the service declares.
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object>() {
                {"Id" , id},
            };
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReportSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

    }
}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions {
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.OData.Client;
    
    /// <summary>
    /// Class containing some extension methods to invoke functions/actions exposed by the service.
    /// </summary>
    public static class ExtensionMethods
    {
        #region Get By ID methods
        
        /// <summary>
        /// Get an entity of type CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProduction as CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProductionSingle specified by key from an entity set
        /// </summary>
        /// <param name="_source">Source entity set.</param>
        /// <param name="keys">Dictionary with the names and values of keys.</param>
        /// <returns>A query singleton for the entity of type CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProduction from the entity set.</returns>
        public static CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProductionSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProduction> _source, System.Collections.Generic.IDictionary<string, object> keys)
        {
            // The dictionary's names and values become the key segment of the request path; a
            // wrong key name or value type is not checked here, so errors only surface when the
            // query runs against the service.
            string keyString = Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys);
            // The result shares the source query's context, so it is tracked and sent by that same
            // context; nothing is fetched until the singleton is executed.
            return new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProductionSingle(_source.Context, _source.GetKeyPath(keyString));
        }
        
        /// <summary>
        /// Get an entity of type CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProduction as CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProductionSingle specified by key from an entity set
        /// </summary>
        /// <param name="_source">Source entity set.</param>
        /// <param name="id">Value of id to look up.</param>
        /// <returns>A query singleton for the entity of type CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProduction from the entity set.</returns>
        public static CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProductionSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProduction> _source, long id)
        {
            // Builds the single-key form of the lookup; the entity type declares Id as its only
            // key property, so one entry is enough.
            System.Collections.Generic.IDictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            // The name must match the declared key property exactly, including case, or the
            // service will not resolve the entity.
            keys.Add("Id", id);
            // The long value is serialized by the client library into the key segment, so callers
            // pass the raw number without formatting it themselves.
            string keyString = Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys);
            // Same path construction as the dictionary overload; both overloads must stay in step
            // so either form addresses the same entity.
            return new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProductionSingle(_source.Context, _source.GetKeyPath(keyString));
        }
        
        /// <summary>
        /// Get an entity of type CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProduction as CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProductionSingle specified by key from an entity set
        /// </summary>
        /// <param name="_source">Source entity set.</param>
        /// <param name="keys">Dictionary with the names and values of keys.</param>
        /// <returns>A query singleton for the entity of type CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProduction from the entity set.</returns>
        public static CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProductionSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProduction> _source, System.Collections.Generic.IDictionary<string, object> keys)
        {
            // As with the estimated lookup, the key dictionary is passed through unchecked, so an
            // empty or misnamed key only fails when the request is sent.
            string keyString = Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys);
            // The returned singleton is bound to the source's context and entity set path;
            // composing further navigation from it extends that path.
            return new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProductionSingle(_source.Context, _source.GetKeyPath(keyString));
        }
        
        /// <summary>
        /// Get an entity of type CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProduction as CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProductionSingle specified by key from an entity set
        /// </summary>
        /// <param name="_source">Source entity set.</param>
        /// <param name="id">Value of id to look up.</param>
        /// <returns>A query singleton for the entity of type CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProduction from the entity set.</returns>
        public static CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProductionSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProduction> _source, long id)
        {
            // DailyAllocatedWellGasProduction is keyed on Id alone, so a single-entry dictionary
            // fully identifies a record.
            System.Collections.Generic.IDictionary<string, object> keys = new System.Collections.Generic.Dictionary<string, object>();
            // Must match the key name given in the entity's KeyAttribute; renaming one without the
            // other breaks lookups.
            keys.Add("Id", id);
            // Serialization of the numeric key is left to the client library so the path format
            // follows the service's conventions.
            string keyString = Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys);
            // Lazy query: no request is made here, and a missing Id shows up only when the
            // singleton is executed.
            return new CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyAllocatedWellGasProductionSingle(_source.Context, _source.GetKeyPath(keyString));
        }
        #endregion
    }
}

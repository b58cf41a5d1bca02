/*
 * Adds ByKey extension methods that narrow a collection query over one of the well production
 * calculation entity types to a query for a single entity of that type. Each type gets two
 * overloads. One takes a dictionary of key names to values. The other takes a long and wraps it as
 * the lone key Id before doing the same work. Both format the key with the library serializer
 * using the source query's context, append it to the source query's path, and wrap the result in
 * the matching Single type on that same context. No request is sent here; the returned object only
 * describes an address until it is executed.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// There are no comments for Namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations in the schema.
    /// </summary>
    /// <remarks>
    /// Exposing navigation properties on types marked with the EntityTypeAttribute, and all methods on types marked with the EntityTypeAttribute or ComplexTypeAttribute is an experimental feature of the Microsoft.OData.Client library, and is subject to change or removal in future updates.
    /// </remarks>
    public static class ExtensionMethods
    {
        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL1WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL1WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL1WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // The key dictionary goes to Serializer.GetKeyString unchanged, with no checks here.
            // Its names must match the server's key property names for
            // DailyHL1WellProductionCalculation. The context is passed in so formatting follows
            // that context's URL settings. GetKeyPath then appends the formatted key to the source
            // query's request path.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL1WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL1WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL1WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL1WellProductionCalculation> _source, long id)
        {
            // The long is boxed into a fresh dictionary under the name "Id", so this overload is a
            // shortcut for the dictionary form with one entry. The name must match the entity's
            // key property exactly. The default dictionary comparer is case sensitive.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // With a single key entry the serializer emits only the value's literal, not a
            // name=value pair. For id 42, a collection path P becomes P(42) under the default
            // parenthesis key convention.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL1WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL2WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL2WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL2WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Nothing is sent to the service here. The DailyHL2WellProductionCalculationSingle
            // only records the context and the keyed path. A request happens when the caller
            // executes it or reads its value, so a wrong key surfaces there, not at this call.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL2WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL2WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL2WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL2WellProductionCalculation> _source, long id)
        {
            // A new dictionary is built on every call, so nothing is shared between calls or kept
            // after the call returns. The value 42L, for example, is stored as a boxed Int64 under
            // "Id".
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // The returned query is built on _source.Context rather than a new context. Its
            // execution, entity tracking and context settings are therefore those of the DailyHL2
            // source query.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL2WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL3WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL3WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL3WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Passing several entries yields a composite key segment written as comma-separated
            // name=value pairs, for example Id=1,Other=2. Passing one entry yields the bare value.
            // Which form the server accepts depends on the DailyHL3WellProductionCalculation key
            // definition.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL3WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL3WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL3WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL3WellProductionCalculation> _source, long id)
        {
            // Hard-codes the key name "Id". Calling this overload for an entity whose key has
            // another name or more than one part builds a path the service will not resolve. Use
            // the dictionary overload for those keys.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // The key literal for a long is its plain decimal text, so id 7 turns the DailyHL3
            // collection path into that path followed by (7) in the default convention.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL3WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL4WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL4WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL4WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Because DataServiceQuery<T> is invariant in T, this overload binds only to queries
            // whose element type is exactly DailyHL4WellProductionCalculation. The compiler picks
            // among the overloads by that type argument.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL4WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL4WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL4WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL4WellProductionCalculation> _source, long id)
        {
            // Wraps the scalar id as the single entry the serializer expects.
            // Serializer.GetKeyString takes a dictionary for both the single-key and the
            // composite-key case.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // Order matters here: the key string is produced first from the context, then handed
            // to GetKeyPath on the source query. GetKeyPath is what ties the key to the DailyHL4
            // collection's address.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL4WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL5WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL5WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL5WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Returns the typed DailyHL5WellProductionCalculationSingle rather than a generic
            // single query. Members generated on that wrapper, such as navigation properties, can
            // then be chained from the keyed entity.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL5WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL5WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL5WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL5WellProductionCalculation> _source, long id)
        {
            // The id is placed under "Id" to match the Int64 key property the generated Single
            // types declare for these entities. Negative or zero ids pass through unchanged; no
            // range check is made.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // The formatted key is appended to the DailyHL5 source's path and wrapped on the same
            // context. No request is made, so a missing entity is only reported when the query
            // runs.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL5WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL6WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL6WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL6WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // For DailyHL6WellProductionCalculation the caller supplies the full key set. An empty
            // or mismatched dictionary is not rejected by this method; any error comes from the
            // serializer or the service.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL6WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL6WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL6WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL6WellProductionCalculation> _source, long id)
        {
            // One dictionary entry is created per call. Its sole key, "Id", mirrors the entity key
            // name used by the service model for DailyHL6WellProductionCalculation.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // Builds a DailyHL6WellProductionCalculationSingle bound to _source.Context. Executing
            // it later reuses that context, including its tracking of any entity it returns.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL6WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL7WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL7WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL7WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Formats the DailyHL7 key through the library serializer, which turns each value into
            // its URI literal form. The source query then extends its own path with that key
            // segment.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL7WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL7WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL7WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL7WellProductionCalculation> _source, long id)
        {
            // The long overload exists so callers with a plain numeric id need not build a
            // dictionary themselves. It produces the same path as passing {"Id", id} to the
            // dictionary overload.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // For id 1001 the appended segment is (1001) under the default parenthesis convention.
            // The resulting single query addresses exactly one DailyHL7 entity.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL7WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL8WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL8WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL8WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Each pair of overloads in this class repeats the same three steps: format the key,
            // extend the path, wrap the result. Only the entity type differs, here
            // DailyHL8WellProductionCalculation and its Single wrapper.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL8WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL8WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL8WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL8WellProductionCalculation> _source, long id)
        {
            // The dictionary is declared as IDictionary<string, object>, the type GetKeyString
            // accepts. That is why the long is boxed to object here.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // The new DailyHL8WellProductionCalculationSingle shares the source query's context.
            // Requests issued through it go to the same service with the same context settings.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL8WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL9WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL9WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL9WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Key names in the dictionary are written into the URI only when there is more than
            // one entry. With a single entry the name is dropped, so its spelling does not affect
            // the path for DailyHL9.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL9WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL9WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL9WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL9WellProductionCalculation> _source, long id)
        {
            // Creates the single-entry key map used by the lines below. Its "Id" name matters once
            // another overload or a composite form reads it, so it is kept aligned with the entity
            // key property.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // Produces the keyed DailyHL9 query without contacting the service. Errors such as a
            // nonexistent id appear only when the returned query is executed.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL9WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL10WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL10WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL10WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Accepts any key map for DailyHL10WellProductionCalculation and forwards it through
            // Serializer.GetKeyString. Value types in the map are formatted as OData literals by
            // that serializer, not by this method.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL10WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL10WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL10WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL10WellProductionCalculation> _source, long id)
        {
            // Boxes the id for the key map. A long is written as a bare integer literal, so 5
            // becomes 5 in the key segment.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // GetKeyPath combines the DailyHL10 source's request path with the key text. The
            // constructor of the Single type takes that combined path as the address of one
            // entity.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL10WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL11WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL11WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL11WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Bound to DataServiceQuery of DailyHL11WellProductionCalculation only. Its result can
            // be composed further or executed to fetch that one entity.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL11WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL11WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL11WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL11WellProductionCalculation> _source, long id)
        {
            // Builds the "Id" map afresh for each call. This keeps the method free of shared
            // state, so concurrent calls do not interfere through it.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // The returned DailyHL11 single query reuses _source.Context. Creating several keyed
            // queries from one collection query therefore yields objects that all share one
            // context.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL11WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL12WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL12WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL12WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Forwards the caller's key map for DailyHL12WellProductionCalculation. A null map is
            // not guarded against here; its handling is up to the library's serializer.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL12WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL12WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL12WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL12WellProductionCalculation> _source, long id)
        {
            // Wraps the id under "Id", the Int64 key name expected for these calculation entities.
            // The rest of the method matches the dictionary overload.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // Key formatting happens before path building because GetKeyPath takes
            // already-formatted key text. It does not accept raw values, so the serializer call
            // cannot be skipped.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL12WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM1WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM1WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM1WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Turns a DailyHM1WellProductionCalculation collection query into a single-entity
            // query. Only the key map, the source's context and the source's path feed the result.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM1WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM1WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM1WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM1WellProductionCalculation> _source, long id)
        {
            // A single-entry map keeps the key segment in its short form. For id 12 the segment is
            // (12) rather than (Id=12) under the default convention.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // The DailyHM1WellProductionCalculationSingle constructor receives the context and
            // keyed path. It stores them for later execution and sends nothing on construction.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM1WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM2WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM2WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM2WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Same sequence for DailyHM2WellProductionCalculation. The key map is serialized
            // against the source's context, and the source's own path is extended with it.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM2WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM2WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM2WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM2WellProductionCalculation> _source, long id)
        {
            // Converts the scalar id to the key map form. The id is the only key part, so no other
            // names are added.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // Yields a lazily executed query for one DailyHM2 entity, sharing the context of the
            // collection it came from.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM2WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM3WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM3WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM3WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Any key names and values given for DailyHM3WellProductionCalculation are passed
            // through. An entity with a composite key needs every part in the map to build a full
            // key segment.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM3WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM3WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM3WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM3WellProductionCalculation> _source, long id)
        {
            // Creates the one-part key for the common case of a numeric Id. The resulting map is
            // equivalent to a caller-built dictionary with the same single entry.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // Combines the formatted id with the DailyHM3 collection's path and wraps it. Reading
            // the result's value later triggers the actual request.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM3WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM4WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM4WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM4WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Key text for DailyHM4WellProductionCalculation comes from the library serializer,
            // which escapes values for use in a URI. This method does no escaping of its own.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM4WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM4WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM4WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM4WellProductionCalculation> _source, long id)
        {
            // Stores the id under "Id" in a new map. A long has no characters needing escape, so
            // its literal appears verbatim in the path.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // Returns the keyed DailyHM4 query bound to the same context. Further navigation from
            // it builds on the keyed path.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM4WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM5WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM5WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM5WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Extension for DailyHM5WellProductionCalculation queries. Supply every key part in
            // the map, since any missing part is simply absent from the generated segment.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM5WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM5WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM5WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM5WellProductionCalculation> _source, long id)
        {
            // Wraps the id as the sole key entry. Long.MaxValue and long.MinValue are both valid
            // inputs here; whether such ids exist is decided by the service.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // Builds the DailyHM5 single query without any network call. It reuses _source.Context
            // for when it is eventually run.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM5WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA1WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA1WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA1WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // For DailyLA1WellProductionCalculation, formats the caller's key map against the
            // source context and appends it to the source's request path.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA1WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA1WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA1WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA1WellProductionCalculation> _source, long id)
        {
            // A fresh single-entry map with "Id". The dictionary overload above would give the
            // same result for an identical map.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // The keyed path for id 3 is the DailyLA1 collection path followed by (3) in the
            // default convention. It is wrapped in DailyLA1WellProductionCalculationSingle.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA1WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA2WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA2WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA2WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Works only on queries of exactly DailyLA2WellProductionCalculation because of the
            // invariant generic parameter. Other element types use their own overload in this
            // class.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA2WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA2WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA2WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA2WellProductionCalculation> _source, long id)
        {
            // Boxes and names the id for the serializer. The "Id" entry is the only one, so the
            // serializer writes the short key form.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // Produces a DailyLA2WellProductionCalculationSingle on the source's context.
            // Executing it sends one request for that keyed entity.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA2WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA3WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA3WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA3WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // The key map for DailyLA3WellProductionCalculation is used as given; extra or
            // misspelled names are not detected here and only shape the text of the key segment.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA3WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA3WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA3WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA3WellProductionCalculation> _source, long id)
        {
            // Supplies the numeric id as the single "Id" key. No other keys are added, so entity
            // types with composite keys should use the dictionary overload.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // Extends the DailyLA3 collection path with the formatted key and returns a deferred
            // single-entity query on the same context.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA3WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU1ST1WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU1ST1WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU1ST1WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // For DailyBU1ST1WellProductionCalculation the two steps run in a fixed order. The
            // serializer formats the key map, then the source query builds the path that the
            // Single wrapper stores.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU1ST1WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU1ST1WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU1ST1WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU1ST1WellProductionCalculation> _source, long id)
        {
            // Wraps the long id under "Id" so the shared serializer path can be reused. The map
            // lives only for this call.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // The returned DailyBU1ST1 single query shares the source context. Entities it later
            // loads are handled by that same context.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU1ST1WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU2WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU2WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU2WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Keyed lookup for DailyBU2WellProductionCalculation. The source's element type fixes
            // the Single type returned, so the result is strongly typed to this entity.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU2WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU2WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU2WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU2WellProductionCalculation> _source, long id)
        {
            // Creates the single-entry key map from the id. With one entry, the name is omitted
            // from the key text.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // Produces the DailyBU2 single query from the keyed path. Construction only records
            // the context and path.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU2WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU3WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU3WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU3WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Forwards the key map for DailyBU3WellProductionCalculation to
            // Serializer.GetKeyString. Value formatting and escaping happen inside the library.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU3WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU3WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU3WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU3WellProductionCalculation> _source, long id)
        {
            // Builds the "Id" key map for a numeric id, matching the Int64 key these entities
            // expose.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // Appends the DailyBU3 key to the source's path on the same context. The returned
            // query is not executed here.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU3WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            // Overload for queries whose element type is exactly WellProductionCalculation. A
            // query typed to one of the Daily types binds to its own overload, not this one,
            // because the generic parameter is invariant.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// There are no comments for CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculation in the schema.
        /// </summary>
        public static global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculationSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculation> _source, long id)
        {
            // Wraps the id under "Id" in a new map. The result is the same as the dictionary
            // overload given that single entry.
            global::System.Collections.Generic.IDictionary<string, object> key = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            // Returns a WellProductionCalculationSingle on _source.Context whose path is the
            // source path plus the key, for example P(9) for id 9 under the default convention.
            return new global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculationSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, key)));
        }
    }
}

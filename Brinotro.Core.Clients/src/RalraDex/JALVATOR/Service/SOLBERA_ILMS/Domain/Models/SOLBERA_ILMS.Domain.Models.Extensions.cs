/*
 * Adds ByKey extension methods on OData client queries for four entity types (CustomerInfo, User,
 * CustomerSample and CustomerPtSample), each returning that type's matching Single wrapper. Each
 * type gets two overloads: one takes a key dictionary built by the caller, and the other takes a
 * long id and wraps it in a one-entry dictionary under "Id". Both overloads follow the same path.
 * The OData serializer turns the keys into a key string using the query's Context, GetKeyPath
 * joins that string onto the query's path, and the wrapper is built from the same Context and that
 * path. No state is kept between calls.
 */
namespace RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models
{
    /// <summary>
    /// Extension methods to provide OData client query building capabilities
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Extension method for querying CustomerInfo entities by key
        /// </summary>
        public static RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerInfoSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerInfo> _source, global::System.Collections.Generic.IDictionary<string, object> keys) {
            // The caller's dictionary is passed to the serializer unchanged and is not checked
            // here. A composite key therefore has to include every part, under the names the
            // service uses. The returned wrapper shares _source.Context, so it keeps that
            // context's settings.
            return new RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerInfoSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
        
        /// <summary>
        /// Extension method for querying CustomerInfo entities by id
        /// </summary>
        public static RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerInfoSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerInfo> _source, long id) {
            // Builds a one-entry key from the id. For example, id 42 gives {"Id": 42}, which then
            // goes through the same formatting as the dictionary overload. The name "Id" is
            // hard-coded, so it must match this entity's key name.
            global::System.Collections.Generic.IDictionary<string, object> _key = new global::System.Collections.Generic.Dictionary<string, object> {
                    { "Id", id }};
            // The formatting and path steps are the same as in the dictionary overload, so for
            // equal keys both overloads produce the same path.
            return new RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerInfoSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, _key)));
        }
        
        /// <summary>
        /// Extension method for querying User entities by key
        /// </summary>
        public static RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.UserSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.User> _source, global::System.Collections.Generic.IDictionary<string, object> keys) {
            // The User lookup by dictionary works the same way, and the keys are again passed to
            // the serializer unchanged.
            return new RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.UserSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
        
        /// <summary>
        /// Extension method for querying User entities by id
        /// </summary>
        public static RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.UserSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.User> _source, long id) {
            // User ids are also wrapped under "Id". If the User key is renamed, this literal has
            // to change with it.
            global::System.Collections.Generic.IDictionary<string, object> _key = new global::System.Collections.Generic.Dictionary<string, object> {
                    { "Id", id }};
            // The path is built from the query's own path, so any segments already on _source stay
            // in front of the key.
            return new RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.UserSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, _key)));
        }
        
        /// <summary>
        /// Extension method for querying CustomerSample entities by key
        /// </summary>
        public static RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerSampleSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerSample> _source, global::System.Collections.Generic.IDictionary<string, object> keys) {
            // CustomerSample lookups by dictionary follow the CustomerInfo pattern.
            return new RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerSampleSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
        
        /// <summary>
        /// Extension method for querying CustomerSample entities by id
        /// </summary>
        public static RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerSampleSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerSample> _source, long id) {
            // A single long id becomes the one "Id" entry. An entity with a composite key has to
            // use the dictionary overload instead.
            global::System.Collections.Generic.IDictionary<string, object> _key = new global::System.Collections.Generic.Dictionary<string, object> {
                    { "Id", id }};
            // The result is only a wrapper around the context and path.
            return new RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerSampleSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, _key)));
        }
        
        /// <summary>
        /// Extension method for querying CustomerPtSample entities by key
        /// </summary>
        public static RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerPtSampleSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerPtSample> _source, global::System.Collections.Generic.IDictionary<string, object> keys) {
            // The CustomerPtSample dictionary overload forwards the keys as given.
            return new RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerPtSampleSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
        
        /// <summary>
        /// Extension method for querying CustomerPtSample entities by id
        /// </summary>
        public static RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerPtSampleSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerPtSample> _source, long id) {
            // This builds the same "Id" dictionary as the other id overloads. For example, id 7
            // gives {"Id": 7}.
            global::System.Collections.Generic.IDictionary<string, object> _key = new global::System.Collections.Generic.Dictionary<string, object> {
                    { "Id", id }};
            // The call returns a CustomerPtSampleSingle tied to the same context as _source.
            return new RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerPtSampleSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, _key)));
        }
    }
}

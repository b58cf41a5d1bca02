/*
 * OData client entity for a power generator, keyed by Id, with a Name, an xmin value and a
 * collection of related daily generation and distribution records. The factory sets only Id and
 * xmin, so Name stays null and the navigation collection starts empty. The extension methods turn
 * a DataServiceQuery over either entity set into a single-entity object. They do this by
 * serializing a key dictionary into a key path on the query's own context. The long overloads
 * build a one-entry dictionary under "Id", while the dictionary overloads pass the caller's keys
 * through unchanged.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions
{
    #pragma warning disable 1591


    /// <summary>
    /// There are no comments for PowerGenerator in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.KeyAttribute("Id")]
    public class PowerGenerator : global::Microsoft.OData.Client.BaseEntityType
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _Id;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _Name;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _xmin;
        /// <summary>
        /// Initialized here, so reading the navigation property on a new or factory-built object
        /// gives an empty collection instead of null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.Collections.ObjectModel.Collection<DailyPowerGenerationAndDistribution> _DailyPowerGenerationAndDistributions = new global::System.Collections.ObjectModel.Collection<DailyPowerGenerationAndDistribution>();
        
        #region Factory Method
        
        /// <summary>
        /// Create a new PowerGenerator object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="xmin">Initial value of xmin.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public static PowerGenerator CreatePowerGenerator(long ID, long xmin)
        {
            PowerGenerator powerGenerator = new PowerGenerator();
            powerGenerator.Id = ID;
            // Both values the factory takes are set before the object is returned; any other state
            // is left at the field defaults.
            powerGenerator.xmin = xmin;
            return powerGenerator;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The setter only assigns the backing field and raises no change notification, so
                // changing the key on an object the context already tracks goes through nothing
                // here.
                this._Id = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property xmin in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long xmin
        {
            get
            {
                return this._xmin;
            }
            set
            {
                this._xmin = value;
            }
        }
        #endregion
        #region Navigation Properties
        /// <summary>
        /// There are no comments for DailyPowerGenerationAndDistributions in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<DailyPowerGenerationAndDistribution> DailyPowerGenerationAndDistributions
        {
            get
            {
                return this._DailyPowerGenerationAndDistributions;
            }
            set
            {
                // Assigning replaces the whole collection reference, so setting it to null makes
                // later reads return null rather than the empty collection created at
                // construction.
                this._DailyPowerGenerationAndDistributions = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Class containing all extension methods
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Wraps the id in a one-entry dictionary under the name "Id", which matches the entity's
        /// declared key, then builds the path the same way as the dictionary overload. Example: id
        /// 42 gives the dictionary {"Id": 42}. The serializer turns that into a key string, and
        /// GetKeyPath appends it to the query's path, so the returned object addresses that one
        /// record rather than the whole set.
        /// </summary>
        public static DailyPowerGenerationAndDistributionSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<DailyPowerGenerationAndDistribution> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            return new DailyPowerGenerationAndDistributionSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
        
        /// <summary>
        /// Hands the caller's dictionary straight to the serializer, so the key names and count
        /// must match the entity's key; nothing is checked here.
        /// </summary>
        public static DailyPowerGenerationAndDistributionSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<DailyPowerGenerationAndDistribution> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new DailyPowerGenerationAndDistributionSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        /// <summary>
        /// Works the same way as the long overload for daily records, but for PowerGenerator, whose
        /// KeyAttribute also names Id as its only key.
        /// </summary>
        public static PowerGeneratorSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<PowerGenerator> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "Id", id }
            };
            return new PowerGeneratorSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
        
        /// <summary>
        /// Dictionary form for PowerGenerator. The returned object is built on the source query's
        /// context, so requests made through it use that same context.
        /// </summary>
        public static PowerGeneratorSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<PowerGenerator> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new PowerGeneratorSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    }
}

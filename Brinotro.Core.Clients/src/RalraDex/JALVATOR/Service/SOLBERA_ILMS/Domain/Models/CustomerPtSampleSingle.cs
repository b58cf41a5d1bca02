/*
 * Gives the OData client a typed query for a single CustomerPtSample entity. Each constructor
 * hands its context and resource path, or an existing single-entity query, unchanged to
 * DataServiceQuerySingle, which builds and runs the request. The class adds no state of its own.
 */
namespace RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models
{
    /// <summary>
    /// Running the query, for example through GetValue, is inherited from the base class. The
    /// optional isComposable flag tells the base whether further segments may be composed onto this
    /// path.
    /// </summary>
    public class CustomerPtSampleSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerPtSample>
    {
        /// <summary>
        /// Initialize a new CustomerPtSampleSingle object.
        /// </summary>
        public CustomerPtSampleSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new CustomerPtSampleSingle object.
        /// </summary>
        public CustomerPtSampleSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new CustomerPtSampleSingle object.
        /// </summary>
        public CustomerPtSampleSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::RalraDex.JALVATOR.Service.SOLBERA_ILMS.Domain.Models.CustomerPtSample> query)
            : 
                base(query)
        {
        }
    }
}

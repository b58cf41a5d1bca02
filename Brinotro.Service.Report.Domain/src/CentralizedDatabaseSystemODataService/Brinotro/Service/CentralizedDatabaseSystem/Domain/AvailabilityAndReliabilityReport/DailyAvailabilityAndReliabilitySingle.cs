/*
 * Gives a typed handle on a query that yields one DailyAvailabilityAndReliability. Each
 * constructor only forwards to DataServiceQuerySingle, which builds the request lazily and sends
 * nothing until a value is asked for, for example through GetValue.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Query over a single DailyAvailabilityAndReliability; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyAvailabilityAndReliabilitySingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyAvailabilityAndReliability>
    {
        /// <summary>
        /// Starts a new single-entity query at path on context.
        /// </summary>
        public DailyAvailabilityAndReliabilitySingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable tells the base class whether further path segments may be composed onto
        /// this query.
        /// </summary>
        public DailyAvailabilityAndReliabilitySingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Rewraps an existing query of the same element type.
        /// </summary>
        public DailyAvailabilityAndReliabilitySingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyAvailabilityAndReliability> query)
            : base(query) { }
    }
}

/*
 * Wraps a single DailyLossOfPrimaryContainmentIncident as a query addressed by a URI path. Each
 * constructor passes its arguments unchanged to DataServiceQuerySingle, which builds the request
 * and sends it only when the value is asked for.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments
{
    /// <summary>
    /// Query over a single DailyLossOfPrimaryContainmentIncident; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyLossOfPrimaryContainmentIncidentSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyLossOfPrimaryContainmentIncident>
    {
        public DailyLossOfPrimaryContainmentIncidentSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable tells the base class whether more segments, such as a navigation, may be
        /// appended to this path.
        /// </summary>
        public DailyLossOfPrimaryContainmentIncidentSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyLossOfPrimaryContainmentIncidentSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyLossOfPrimaryContainmentIncident> query)
            : base(query) { }
    }
}

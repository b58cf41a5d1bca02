/*
 * A typed query for exactly one DailyBU3WellProductionCalculation. It binds a context and a
 * resource path, and it yields that entity type when executed.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyBU3WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyBU3WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyBU3WellProductionCalculation>
    {
        /// <summary>
        /// The path is relative to the context's base URI and is only requested when the query
        /// runs.
        /// </summary>
        public DailyBU3WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// The isComposable flag controls whether more query segments or options may be composed
        /// onto this one.
        /// </summary>
        public DailyBU3WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Builds this typed query from an existing single-entity query, reusing its context and
        /// request.
        /// </summary>
        public DailyBU3WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyBU3WellProductionCalculation> query)
            : base(query) { }
    }
}

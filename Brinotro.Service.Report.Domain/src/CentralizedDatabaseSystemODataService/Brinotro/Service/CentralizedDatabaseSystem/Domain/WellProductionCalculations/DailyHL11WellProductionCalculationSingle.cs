/*
 * A typed query for one DailyHL11WellProductionCalculation. Executing it sends a request to the
 * given path and materializes the reply as that type.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHL11WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHL11WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL11WellProductionCalculation>
    {
        /// <summary>
        /// The path is appended to the context's base URI, and nothing is fetched until execution.
        /// </summary>
        public DailyHL11WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable states whether later calls may extend this path with segments or query
        /// options.
        /// </summary>
        public DailyHL11WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Takes over the context and request of an existing single-entity query.
        /// </summary>
        public DailyHL11WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL11WellProductionCalculation> query)
            : base(query) { }
    }
}

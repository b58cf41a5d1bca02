/*
 * A typed query that returns a single DailyHL6WellProductionCalculation and materializes the reply
 * as that class.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHL6WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHL6WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL6WellProductionCalculation>
    {
        /// <summary>
        /// The path is resolved against the context's base URI, and only when the query executes.
        /// </summary>
        public DailyHL6WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable controls whether later calls may add path segments or query options to this
        /// query.
        /// </summary>
        public DailyHL6WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Takes over the context and request of an existing single-entity query.
        /// </summary>
        public DailyHL6WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL6WellProductionCalculation> query)
            : base(query) { }
    }
}

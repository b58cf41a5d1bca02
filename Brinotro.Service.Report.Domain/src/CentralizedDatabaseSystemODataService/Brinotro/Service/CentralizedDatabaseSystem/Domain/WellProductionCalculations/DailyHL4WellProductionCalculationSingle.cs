/*
 * A typed query that resolves to one DailyHL4WellProductionCalculation. When executed, it
 * materializes the response as that class.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHL4WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHL4WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL4WellProductionCalculation>
    {
        /// <summary>
        /// The path is relative to the context's base URI, and nothing is sent until the query
        /// runs.
        /// </summary>
        public DailyHL4WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable says whether further segments or query options may be composed onto this
        /// path.
        /// </summary>
        public DailyHL4WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Reuses the context and request of an existing single-entity query.
        /// </summary>
        public DailyHL4WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL4WellProductionCalculation> query)
            : base(query) { }
    }
}

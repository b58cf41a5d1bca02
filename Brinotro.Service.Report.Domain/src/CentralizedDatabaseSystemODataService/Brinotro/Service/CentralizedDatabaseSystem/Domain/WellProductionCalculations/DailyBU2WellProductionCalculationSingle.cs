/*
 * A typed query that fetches a single DailyBU2WellProductionCalculation, for example by key, and
 * materializes the response as that class.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyBU2WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyBU2WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyBU2WellProductionCalculation>
    {
        /// <summary>
        /// The path is resolved against the context's base URI at execution.
        /// </summary>
        public DailyBU2WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// Pass false for isComposable when nothing may be appended to the path, such as further
        /// navigation or query options.
        /// </summary>
        public DailyBU2WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Wraps an existing single-entity query so that it can be used through this typed class.
        /// </summary>
        public DailyBU2WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyBU2WellProductionCalculation> query)
            : base(query) { }
    }
}

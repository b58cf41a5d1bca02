/*
 * A typed query for a single DailyHL2WellProductionCalculation. It binds a context to a resource
 * path and materializes the entity it returns as that type.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHL2WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHL2WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL2WellProductionCalculation>
    {
        /// <summary>
        /// The context gives the base URI that the path is resolved against when the query
        /// executes.
        /// </summary>
        public DailyHL2WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// Pass false for isComposable to stop further navigation or query options from being
        /// appended.
        /// </summary>
        public DailyHL2WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Lets an existing single-entity query be used through this typed class.
        /// </summary>
        public DailyHL2WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL2WellProductionCalculation> query)
            : base(query) { }
    }
}

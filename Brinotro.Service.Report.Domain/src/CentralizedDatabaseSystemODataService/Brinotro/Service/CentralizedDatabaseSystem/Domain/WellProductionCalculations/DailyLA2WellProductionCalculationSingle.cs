/*
 * Typed OData client query for a single DailyLA2WellProductionCalculation. Its three constructors
 * only pass arguments on to DataServiceQuerySingle, which owns building and running the request.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyLA2WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyLA2WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyLA2WellProductionCalculation>
    {
        /// <summary>
        /// The context runs the request, and the path addresses the entity.
        /// </summary>
        public DailyLA2WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// The flag decides whether the base lets callers compose onto the path.
        /// </summary>
        public DailyLA2WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Re-types an existing single query of this entity type.
        /// </summary>
        public DailyLA2WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyLA2WellProductionCalculation> query)
            : base(query) { }
    }
}

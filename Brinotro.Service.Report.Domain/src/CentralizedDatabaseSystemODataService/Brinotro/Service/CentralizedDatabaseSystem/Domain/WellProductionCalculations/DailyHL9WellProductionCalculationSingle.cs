/*
 * Typed OData client query for a single DailyHL9WellProductionCalculation. Each constructor is a
 * plain pass-through to DataServiceQuerySingle, and the base does all the work of addressing and
 * fetching the entity.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHL9WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHL9WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL9WellProductionCalculation>
    {
        /// <summary>
        /// Builds from the context that runs requests and the entity's path.
        /// </summary>
        public DailyHL9WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable decides whether the base allows more segments after this path.
        /// </summary>
        public DailyHL9WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Turns an existing single query of this entity type into this class.
        /// </summary>
        public DailyHL9WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL9WellProductionCalculation> query)
            : base(query) { }
    }
}

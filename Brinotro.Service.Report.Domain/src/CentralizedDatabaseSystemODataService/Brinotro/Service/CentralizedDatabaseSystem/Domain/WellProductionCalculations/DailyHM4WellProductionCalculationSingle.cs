/*
 * Typed OData client query for a single DailyHM4WellProductionCalculation. All three constructors
 * forward unchanged to DataServiceQuerySingle, so this class only fixes the element type.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHM4WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHM4WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHM4WellProductionCalculation>
    {
        /// <summary>
        /// Context that runs the request, plus the path to the entity.
        /// </summary>
        public DailyHM4WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable says whether the base permits composing onto this path.
        /// </summary>
        public DailyHM4WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Builds this class from an existing single query of the same type.
        /// </summary>
        public DailyHM4WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHM4WellProductionCalculation> query)
            : base(query) { }
    }
}

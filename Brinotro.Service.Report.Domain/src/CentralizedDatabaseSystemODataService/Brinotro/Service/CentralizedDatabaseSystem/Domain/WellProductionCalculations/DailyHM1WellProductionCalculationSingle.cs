/*
 * Typed OData client query for a single DailyHM1WellProductionCalculation. Its three constructors
 * only forward to DataServiceQuerySingle, so the request logic lives entirely in that base class.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHM1WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHM1WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHM1WellProductionCalculation>
    {
        /// <summary>
        /// Context sends the request, and path addresses the single entity.
        /// </summary>
        public DailyHM1WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// The extra flag tells the base whether the path may be composed further.
        /// </summary>
        public DailyHM1WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Re-types an existing single query over DailyHM1WellProductionCalculation.
        /// </summary>
        public DailyHM1WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHM1WellProductionCalculation> query)
            : base(query) { }
    }
}

/*
 * Typed OData client query for a single DailyHM5WellProductionCalculation. Its constructors pass
 * everything to DataServiceQuerySingle, which forms the request URL and materializes the result.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHM5WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHM5WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHM5WellProductionCalculation>
    {
        /// <summary>
        /// Context issues the request, and the path identifies the entity.
        /// </summary>
        public DailyHM5WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// The flag tells the base whether the path accepts further composition.
        /// </summary>
        public DailyHM5WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Re-types an existing single query over DailyHM5WellProductionCalculation.
        /// </summary>
        public DailyHM5WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHM5WellProductionCalculation> query)
            : base(query) { }
    }
}

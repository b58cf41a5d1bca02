/*
 * Typed OData client query for a single DailyLA1WellProductionCalculation. Every constructor
 * forwards to DataServiceQuerySingle without extra logic, and the base class handles the request
 * and the result.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyLA1WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyLA1WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyLA1WellProductionCalculation>
    {
        /// <summary>
        /// Takes the context that sends requests and the entity's address path.
        /// </summary>
        public DailyLA1WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable tells the base whether further segments may be appended.
        /// </summary>
        public DailyLA1WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Wraps an existing single query of DailyLA1WellProductionCalculation in this type.
        /// </summary>
        public DailyLA1WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyLA1WellProductionCalculation> query)
            : base(query) { }
    }
}

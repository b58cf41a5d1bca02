/*
 * A typed query that resolves to one DailyBU1ST1WellProductionCalculation, such as a lookup by
 * key. When it runs, the result is materialized as that type.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyBU1ST1WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyBU1ST1WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyBU1ST1WellProductionCalculation>
    {
        /// <summary>
        /// The path is taken relative to the context's base URI when the request is sent.
        /// </summary>
        public DailyBU1ST1WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable decides whether further segments or query options may be added on top of
        /// this path.
        /// </summary>
        public DailyBU1ST1WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Reuses the given single-entity query's context and request as this typed wrapper.
        /// </summary>
        public DailyBU1ST1WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyBU1ST1WellProductionCalculation> query)
            : base(query) { }
    }
}

/*
 * Typed OData client query for a single DailyHL8WellProductionCalculation. Its constructors add no
 * logic and only forward to DataServiceQuerySingle, which owns request building and execution.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHL8WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHL8WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL8WellProductionCalculation>
    {
        /// <summary>
        /// Context plus path: the context issues the request and the path names the entity.
        /// </summary>
        public DailyHL8WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// The flag marks whether the base may compose more operations onto the path.
        /// </summary>
        public DailyHL8WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Wraps an existing single query of the same entity type in this class.
        /// </summary>
        public DailyHL8WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL8WellProductionCalculation> query)
            : base(query) { }
    }
}

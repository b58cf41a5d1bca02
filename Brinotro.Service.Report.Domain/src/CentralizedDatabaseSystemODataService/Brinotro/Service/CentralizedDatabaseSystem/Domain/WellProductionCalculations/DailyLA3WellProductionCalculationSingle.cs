/*
 * Typed OData client query for a single DailyLA3WellProductionCalculation. The constructors
 * contain no logic of their own and forward to DataServiceQuerySingle, which resolves and fetches
 * the entity.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyLA3WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyLA3WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyLA3WellProductionCalculation>
    {
        /// <summary>
        /// Built from the context issuing requests and the entity's path.
        /// </summary>
        public DailyLA3WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable tells the base whether further operations may be appended.
        /// </summary>
        public DailyLA3WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Converts an existing single query over this type into this class.
        /// </summary>
        public DailyLA3WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyLA3WellProductionCalculation> query)
            : base(query) { }
    }
}

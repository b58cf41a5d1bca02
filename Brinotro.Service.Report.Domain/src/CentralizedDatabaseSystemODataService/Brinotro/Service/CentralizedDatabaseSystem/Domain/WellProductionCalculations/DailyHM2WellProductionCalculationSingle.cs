/*
 * Typed OData client query for a single DailyHM2WellProductionCalculation. None of the
 * constructors adds behaviour; each hands its arguments to DataServiceQuerySingle, which builds
 * and executes the request.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHM2WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHM2WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHM2WellProductionCalculation>
    {
        /// <summary>
        /// From the context that issues requests and the path naming the entity.
        /// </summary>
        public DailyHM2WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable controls whether further query segments may be appended.
        /// </summary>
        public DailyHM2WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Wraps an existing DailyHM2WellProductionCalculation single query as this type.
        /// </summary>
        public DailyHM2WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHM2WellProductionCalculation> query)
            : base(query) { }
    }
}

/*
 * A typed query that returns one DailyHL1WellProductionCalculation, for example by key, and
 * materializes the response as that class.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHL1WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHL1WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL1WellProductionCalculation>
    {
        /// <summary>
        /// The path is taken relative to the context's base URI and is requested only on execution.
        /// </summary>
        public DailyHL1WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable tells whether this query may be extended with more path segments or query
        /// options.
        /// </summary>
        public DailyHL1WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Wraps an existing single-entity query, keeping its context and request.
        /// </summary>
        public DailyHL1WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL1WellProductionCalculation> query)
            : base(query) { }
    }
}

/*
 * Fetches a single YearlyHIPAvailabilityCalculation through the OData client's single-entity
 * query. Every constructor forwards to DataServiceQuerySingle, which keeps the context and path
 * and runs the request lazily.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Query over a single YearlyHIPAvailabilityCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class YearlyHIPAvailabilityCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyHIPAvailabilityCalculation>
    {
        /// <summary>
        /// Creates the query for path against context.
        /// </summary>
        public YearlyHIPAvailabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable decides whether further navigation segments are allowed on this path.
        /// </summary>
        public YearlyHIPAvailabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Adopts an existing query of the same element type.
        /// </summary>
        public YearlyHIPAvailabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyHIPAvailabilityCalculation> query)
            : base(query) { }
    }
}

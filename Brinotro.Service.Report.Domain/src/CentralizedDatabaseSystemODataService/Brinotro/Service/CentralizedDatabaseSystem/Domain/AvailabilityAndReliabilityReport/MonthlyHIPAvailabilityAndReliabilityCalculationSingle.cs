/*
 * Exposes one MonthlyHIPAvailabilityAndReliabilityCalculation through the OData client's
 * single-entity query. All behaviour lives in DataServiceQuerySingle; the constructors only pass
 * their arguments on, and nothing is fetched until the value is requested.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Query over a single MonthlyHIPAvailabilityAndReliabilityCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class MonthlyHIPAvailabilityAndReliabilityCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyHIPAvailabilityAndReliabilityCalculation>
    {
        /// <summary>
        /// Creates the query for path on context.
        /// </summary>
        public MonthlyHIPAvailabilityAndReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable decides whether callers may extend the path with navigation.
        /// </summary>
        public MonthlyHIPAvailabilityAndReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Wraps an existing query of the same element type.
        /// </summary>
        public MonthlyHIPAvailabilityAndReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyHIPAvailabilityAndReliabilityCalculation> query)
            : base(query) { }
    }
}

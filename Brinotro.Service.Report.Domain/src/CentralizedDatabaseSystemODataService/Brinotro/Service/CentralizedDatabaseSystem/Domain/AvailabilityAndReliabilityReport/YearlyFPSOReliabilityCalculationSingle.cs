/*
 * Typed wrapper for a query returning one YearlyFPSOReliabilityCalculation. All logic sits in
 * DataServiceQuerySingle; these constructors pass their arguments through unchanged, and execution
 * waits until the value is read.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Query over a single YearlyFPSOReliabilityCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class YearlyFPSOReliabilityCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyFPSOReliabilityCalculation>
    {
        /// <summary>
        /// Starts the query at path on context.
        /// </summary>
        public YearlyFPSOReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// When isComposable is false, the base class stops callers from extending the path.
        /// </summary>
        public YearlyFPSOReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Wraps an existing query of the same element type.
        /// </summary>
        public YearlyFPSOReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyFPSOReliabilityCalculation> query)
            : base(query) { }
    }
}

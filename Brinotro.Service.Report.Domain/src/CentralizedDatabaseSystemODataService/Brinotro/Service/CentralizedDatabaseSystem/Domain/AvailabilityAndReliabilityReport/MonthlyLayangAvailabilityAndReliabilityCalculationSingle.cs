/*
 * Typed single-result query for MonthlyLayangAvailabilityAndReliabilityCalculation. Each of the
 * three constructors forwards unchanged to DataServiceQuerySingle, which holds the context and
 * path and executes lazily when the value is read.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Query over a single MonthlyLayangAvailabilityAndReliabilityCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class MonthlyLayangAvailabilityAndReliabilityCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyLayangAvailabilityAndReliabilityCalculation>
    {
        /// <summary>
        /// Creates the query at path on the given context.
        /// </summary>
        public MonthlyLayangAvailabilityAndReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// Passing false for isComposable stops the base class from letting callers add navigation
        /// segments.
        /// </summary>
        public MonthlyLayangAvailabilityAndReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Reuses an existing query of this element type.
        /// </summary>
        public MonthlyLayangAvailabilityAndReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyLayangAvailabilityAndReliabilityCalculation> query)
            : base(query) { }
    }
}

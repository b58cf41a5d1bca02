/*
 * Exposes one YearlyLayangAvailabilityCalculation as a typed query. Each constructor hands its
 * arguments straight to DataServiceQuerySingle, which defers the request until the value is read.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Query over a single YearlyLayangAvailabilityCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class YearlyLayangAvailabilityCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyLayangAvailabilityCalculation>
    {
        /// <summary>
        /// Creates the query for path on context.
        /// </summary>
        public YearlyLayangAvailabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable controls whether the base class lets callers compose navigation onto the
        /// path.
        /// </summary>
        public YearlyLayangAvailabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Wraps an existing query of the same element type.
        /// </summary>
        public YearlyLayangAvailabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyLayangAvailabilityCalculation> query)
            : base(query) { }
    }
}

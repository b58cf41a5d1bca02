/*
 * Typed single-result query for YearlyLayangReliabilityCalculation. The three constructors forward
 * unchanged to DataServiceQuerySingle, which holds the context and path and executes only on
 * demand.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Query over a single YearlyLayangReliabilityCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class YearlyLayangReliabilityCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyLayangReliabilityCalculation>
    {
        /// <summary>
        /// Starts the query at path against context.
        /// </summary>
        public YearlyLayangReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// With isComposable set to false, the base class refuses further navigation on this path.
        /// </summary>
        public YearlyLayangReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Adopts an existing query of this element type.
        /// </summary>
        public YearlyLayangReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyLayangReliabilityCalculation> query)
            : base(query) { }
    }
}

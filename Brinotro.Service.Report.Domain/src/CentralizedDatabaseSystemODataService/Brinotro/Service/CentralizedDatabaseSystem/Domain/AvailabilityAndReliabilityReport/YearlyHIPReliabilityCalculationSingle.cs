/*
 * Single-entity query over YearlyHIPReliabilityCalculation. The constructors add no logic and only
 * forward to DataServiceQuerySingle; nothing is sent until the value is requested.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Query over a single YearlyHIPReliabilityCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class YearlyHIPReliabilityCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyHIPReliabilityCalculation>
    {
        /// <summary>
        /// Builds the query at path on context.
        /// </summary>
        public YearlyHIPReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// Passing false for isComposable blocks further navigation from this query.
        /// </summary>
        public YearlyHIPReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Rewraps an existing query of this element type.
        /// </summary>
        public YearlyHIPReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyHIPReliabilityCalculation> query)
            : base(query) { }
    }
}

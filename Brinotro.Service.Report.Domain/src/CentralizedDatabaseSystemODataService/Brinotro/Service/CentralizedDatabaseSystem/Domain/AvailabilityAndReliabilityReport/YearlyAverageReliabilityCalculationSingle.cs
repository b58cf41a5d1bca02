/*
 * Gives a typed single-entity query over YearlyAverageReliabilityCalculation. Each constructor
 * defers entirely to DataServiceQuerySingle, so the context, path and lazy execution all come from
 * the base class.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Query over a single YearlyAverageReliabilityCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class YearlyAverageReliabilityCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyAverageReliabilityCalculation>
    {
        /// <summary>
        /// Builds the query at path against context.
        /// </summary>
        public YearlyAverageReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// With isComposable set to false, the base class rejects further composition on this path.
        /// </summary>
        public YearlyAverageReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Adopts an existing query of the same element type.
        /// </summary>
        public YearlyAverageReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyAverageReliabilityCalculation> query)
            : base(query) { }
    }
}

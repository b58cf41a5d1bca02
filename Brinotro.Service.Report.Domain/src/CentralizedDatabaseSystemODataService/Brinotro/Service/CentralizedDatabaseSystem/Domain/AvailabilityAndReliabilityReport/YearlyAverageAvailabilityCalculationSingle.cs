/*
 * Lets callers fetch a single YearlyAverageAvailabilityCalculation through the OData client. The
 * constructors hand everything to DataServiceQuerySingle, and the request runs only when the value
 * is read.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Query over a single YearlyAverageAvailabilityCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class YearlyAverageAvailabilityCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyAverageAvailabilityCalculation>
    {
        /// <summary>
        /// Creates the query for path on context.
        /// </summary>
        public YearlyAverageAvailabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable controls whether the base class lets callers add navigation to the path.
        /// </summary>
        public YearlyAverageAvailabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Wraps an existing query of the same element type.
        /// </summary>
        public YearlyAverageAvailabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyAverageAvailabilityCalculation> query)
            : base(query) { }
    }
}

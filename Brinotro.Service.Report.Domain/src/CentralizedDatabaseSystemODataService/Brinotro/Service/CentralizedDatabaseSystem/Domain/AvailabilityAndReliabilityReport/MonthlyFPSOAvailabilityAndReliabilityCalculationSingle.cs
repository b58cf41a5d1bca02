/*
 * Wraps a query that returns one MonthlyFPSOAvailabilityAndReliabilityCalculation. It adds nothing
 * to DataServiceQuerySingle: each constructor passes its arguments straight to the base, and the
 * request runs only when a value is read.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Query over a single MonthlyFPSOAvailabilityAndReliabilityCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class MonthlyFPSOAvailabilityAndReliabilityCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyFPSOAvailabilityAndReliabilityCalculation>
    {
        /// <summary>
        /// Builds the query for path against context.
        /// </summary>
        public MonthlyFPSOAvailabilityAndReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// When isComposable is false, the base class refuses to compose further navigation onto
        /// this path.
        /// </summary>
        public MonthlyFPSOAvailabilityAndReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Adopts an already built query of the same element type.
        /// </summary>
        public MonthlyFPSOAvailabilityAndReliabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyFPSOAvailabilityAndReliabilityCalculation> query)
            : base(query) { }
    }
}

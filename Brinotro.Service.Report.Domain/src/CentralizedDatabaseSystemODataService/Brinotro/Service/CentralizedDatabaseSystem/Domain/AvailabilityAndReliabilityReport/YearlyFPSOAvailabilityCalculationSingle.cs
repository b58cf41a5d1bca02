/*
 * Returns one YearlyFPSOAvailabilityCalculation through DataServiceQuerySingle. The constructors
 * only forward their arguments, and the service is contacted only when the value is read.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Query over a single YearlyFPSOAvailabilityCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class YearlyFPSOAvailabilityCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyFPSOAvailabilityCalculation>
    {
        /// <summary>
        /// Creates the query for path on the given context.
        /// </summary>
        public YearlyFPSOAvailabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable tells the base class whether navigation may be appended to this path.
        /// </summary>
        public YearlyFPSOAvailabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Rewraps an existing query of this element type.
        /// </summary>
        public YearlyFPSOAvailabilityCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyFPSOAvailabilityCalculation> query)
            : base(query) { }
    }
}

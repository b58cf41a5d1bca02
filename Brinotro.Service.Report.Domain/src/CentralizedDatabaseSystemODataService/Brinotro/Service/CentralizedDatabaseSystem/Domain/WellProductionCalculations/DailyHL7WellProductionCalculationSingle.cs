/*
 * Typed OData client query for a single DailyHL7WellProductionCalculation. All three constructors
 * pass their arguments straight to DataServiceQuerySingle, so building and running the request is
 * left to that base class.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHL7WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHL7WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL7WellProductionCalculation>
    {
        /// <summary>
        /// Takes the context that sends requests and the path that addresses the entity.
        /// </summary>
        public DailyHL7WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// isComposable tells the base whether further query segments may follow this path.
        /// </summary>
        public DailyHL7WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Re-types an existing single-entity query over the same element type.
        /// </summary>
        public DailyHL7WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL7WellProductionCalculation> query)
            : base(query) { }
    }
}

/*
 * Typed OData client query for a single DailyHM3WellProductionCalculation. The constructors are
 * thin pass-throughs to DataServiceQuerySingle, which holds all addressing and execution logic.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHM3WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHM3WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHM3WellProductionCalculation>
    {
        /// <summary>
        /// Takes the requesting context and the path that selects the entity.
        /// </summary>
        public DailyHM3WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// The flag tells the base whether more operations may follow the path.
        /// </summary>
        public DailyHM3WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Converts an existing single query of this entity type into this class.
        /// </summary>
        public DailyHM3WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHM3WellProductionCalculation> query)
            : base(query) { }
    }
}

/*
 * A typed query for exactly one DailyHL5WellProductionCalculation. It addresses the entity by path
 * and reads it back as that type.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHL5WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHL5WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL5WellProductionCalculation>
    {
        /// <summary>
        /// The context supplies the base URI and the tracking, while the path locates the entity
        /// under that URI.
        /// </summary>
        public DailyHL5WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// With isComposable false, no navigation or query options may be appended to the path.
        /// </summary>
        public DailyHL5WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Wraps an existing single-entity query in this typed class, keeping its request.
        /// </summary>
        public DailyHL5WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL5WellProductionCalculation> query)
            : base(query) { }
    }
}

/*
 * A typed query whose result is a single DailyHL10WellProductionCalculation. It lets code address
 * one entity by path and read it back as that class.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHL10WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHL10WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL10WellProductionCalculation>
    {
        /// <summary>
        /// The context supplies the base URI and the tracking, and the path names the entity below
        /// that URI.
        /// </summary>
        public DailyHL10WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// With isComposable false, no further navigation or query options can be layered onto the
        /// path.
        /// </summary>
        public DailyHL10WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Turns an existing single-entity query into this typed form without building a new
        /// request.
        /// </summary>
        public DailyHL10WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL10WellProductionCalculation> query)
            : base(query) { }
    }
}

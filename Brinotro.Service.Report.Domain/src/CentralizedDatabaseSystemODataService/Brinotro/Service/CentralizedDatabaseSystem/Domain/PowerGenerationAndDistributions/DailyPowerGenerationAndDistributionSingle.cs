/*
 * Wraps one DailyPowerGenerationAndDistribution as a single-entity query on a path. Each
 * constructor forwards its arguments unchanged to DataServiceQuerySingle, and the request is sent
 * only when the value is asked for.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions
{
    /// <summary>
    /// Query over a single DailyPowerGenerationAndDistribution; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyPowerGenerationAndDistributionSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyPowerGenerationAndDistribution>
    {
        public DailyPowerGenerationAndDistributionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyPowerGenerationAndDistributionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Rebuilds a query from an existing single-entity query of the same element type.
        /// </summary>
        public DailyPowerGenerationAndDistributionSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyPowerGenerationAndDistribution> query)
            : base(query) { }
    }
}

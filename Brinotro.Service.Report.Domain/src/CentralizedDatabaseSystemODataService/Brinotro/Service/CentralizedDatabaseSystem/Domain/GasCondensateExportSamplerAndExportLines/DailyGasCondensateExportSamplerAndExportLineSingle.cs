/*
 * Wraps a query that resolves to one DailyGasCondensateExportSamplerAndExportLine. Each
 * constructor passes its arguments straight to DataServiceQuerySingle.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines
{
    /// <summary>
    /// Query over a single DailyGasCondensateExportSamplerAndExportLine; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyGasCondensateExportSamplerAndExportLineSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyGasCondensateExportSamplerAndExportLine>
    {
        /// <summary>
        /// Builds the query from a context and a resource path under the service root.
        /// </summary>
        public DailyGasCondensateExportSamplerAndExportLineSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// Builds the query the same way, with isComposable deciding whether further query segments
        /// may be added.
        /// </summary>
        public DailyGasCondensateExportSamplerAndExportLineSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Wraps an existing single-entity query of the same entity type.
        /// </summary>
        public DailyGasCondensateExportSamplerAndExportLineSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyGasCondensateExportSamplerAndExportLine> query)
            : base(query) { }
    }
}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections
{
    /// <summary>
    /// Query over a single DailyCiNalco; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyCiNalcoSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyCiNalco>
    {
        public DailyCiNalcoSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyCiNalcoSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyCiNalcoSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyCiNalco> query)
            : base(query) { }
    }
}

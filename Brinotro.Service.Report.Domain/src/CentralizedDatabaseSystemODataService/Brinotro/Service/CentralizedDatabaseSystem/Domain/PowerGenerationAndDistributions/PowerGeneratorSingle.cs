namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions
{
    /// <summary>
    /// Query over a single PowerGenerator; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class PowerGeneratorSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<PowerGenerator>
    {
        public PowerGeneratorSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public PowerGeneratorSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public PowerGeneratorSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<PowerGenerator> query)
            : base(query) { }
    }
}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities
{
    /// <summary>
    /// Query over a single DailyNitrogenGenerator; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyNitrogenGeneratorSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyNitrogenGenerator>
    {
        public DailyNitrogenGeneratorSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyNitrogenGeneratorSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyNitrogenGeneratorSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyNitrogenGenerator> query)
            : base(query) { }
    }
}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions
{
    /// <summary>
    /// Query over a single DailyHIPProduction; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHIPProductionSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHIPProduction>
    {
        public DailyHIPProductionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyHIPProductionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyHIPProductionSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHIPProduction> query)
            : base(query) { }
    }
}

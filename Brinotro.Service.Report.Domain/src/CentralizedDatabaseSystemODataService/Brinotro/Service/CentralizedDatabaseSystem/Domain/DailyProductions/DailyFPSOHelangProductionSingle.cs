namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions
{
    /// <summary>
    /// Query over a single DailyFPSOHelangProduction; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyFPSOHelangProductionSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyFPSOHelangProduction>
    {
        public DailyFPSOHelangProductionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyFPSOHelangProductionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyFPSOHelangProductionSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyFPSOHelangProduction> query)
            : base(query) { }
    }
}

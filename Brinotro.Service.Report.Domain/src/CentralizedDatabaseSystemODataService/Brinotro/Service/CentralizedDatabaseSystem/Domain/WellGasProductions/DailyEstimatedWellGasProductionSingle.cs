namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions
{
    /// <summary>
    /// Query over a single DailyEstimatedWellGasProduction; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyEstimatedWellGasProductionSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyEstimatedWellGasProduction>
    {
        public DailyEstimatedWellGasProductionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyEstimatedWellGasProductionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyEstimatedWellGasProductionSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyEstimatedWellGasProduction> query)
            : base(query) { }
    }
}

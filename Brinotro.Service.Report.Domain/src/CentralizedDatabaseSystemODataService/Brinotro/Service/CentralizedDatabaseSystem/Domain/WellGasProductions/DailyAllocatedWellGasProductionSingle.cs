namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions
{
    /// <summary>
    /// Query over a single DailyAllocatedWellGasProduction; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyAllocatedWellGasProductionSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyAllocatedWellGasProduction>
    {
        public DailyAllocatedWellGasProductionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyAllocatedWellGasProductionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyAllocatedWellGasProductionSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyAllocatedWellGasProduction> query)
            : base(query) { }
    }
}

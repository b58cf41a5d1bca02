namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions
{
    /// <summary>
    /// Query over a single DailySK10Production; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailySK10ProductionSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailySK10Production>
    {
        public DailySK10ProductionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailySK10ProductionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailySK10ProductionSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailySK10Production> query)
            : base(query) { }
    }
}

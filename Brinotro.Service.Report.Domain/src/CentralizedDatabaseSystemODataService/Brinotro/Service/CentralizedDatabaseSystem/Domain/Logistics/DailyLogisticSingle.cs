namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics
{
    /// <summary>
    /// Query over a single DailyLogistic; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyLogisticSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyLogistic>
    {
        public DailyLogisticSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyLogisticSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyLogisticSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyLogistic> query)
            : base(query) { }
    }
}

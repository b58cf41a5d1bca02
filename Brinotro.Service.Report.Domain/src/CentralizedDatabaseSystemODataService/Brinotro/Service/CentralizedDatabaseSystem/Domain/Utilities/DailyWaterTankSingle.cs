namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities
{
    /// <summary>
    /// Query over a single DailyWaterTank; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyWaterTankSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyWaterTank>
    {
        public DailyWaterTankSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyWaterTankSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyWaterTankSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyWaterTank> query)
            : base(query) { }
    }
}

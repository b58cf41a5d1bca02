namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses
{
    /// <summary>
    /// Query over a single DailyDiesel; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyDieselSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyDiesel>
    {
        public DailyDieselSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyDieselSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyDieselSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyDiesel> query)
            : base(query) { }
    }
}

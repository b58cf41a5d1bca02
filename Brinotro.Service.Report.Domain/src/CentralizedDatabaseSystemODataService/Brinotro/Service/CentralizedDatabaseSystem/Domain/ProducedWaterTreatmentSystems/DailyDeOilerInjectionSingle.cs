namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems
{
    /// <summary>
    /// Query over a single DailyDeOilerInjection; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyDeOilerInjectionSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyDeOilerInjection>
    {
        public DailyDeOilerInjectionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyDeOilerInjectionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyDeOilerInjectionSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyDeOilerInjection> query)
            : base(query) { }
    }
}

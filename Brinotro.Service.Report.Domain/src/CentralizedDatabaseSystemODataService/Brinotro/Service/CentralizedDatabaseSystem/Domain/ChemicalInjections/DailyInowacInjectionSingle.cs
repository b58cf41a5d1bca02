namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections
{
    /// <summary>
    /// Query over a single DailyInowacInjection; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyInowacInjectionSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyInowacInjection>
    {
        public DailyInowacInjectionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyInowacInjectionSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyInowacInjectionSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyInowacInjection> query)
            : base(query) { }
    }
}

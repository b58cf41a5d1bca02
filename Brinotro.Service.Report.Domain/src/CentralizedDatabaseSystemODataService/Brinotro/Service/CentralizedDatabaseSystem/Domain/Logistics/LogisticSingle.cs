namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics
{
    /// <summary>
    /// Query over a single Logistic; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class LogisticSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<Logistic>
    {
        public LogisticSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public LogisticSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public LogisticSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<Logistic> query)
            : base(query) { }
    }
}

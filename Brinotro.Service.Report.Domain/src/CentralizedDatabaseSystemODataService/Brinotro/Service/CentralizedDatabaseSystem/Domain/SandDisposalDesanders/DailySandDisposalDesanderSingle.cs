namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders
{
    /// <summary>
    /// Query over a single DailySandDisposalDesander; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailySandDisposalDesanderSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailySandDisposalDesander>
    {
        public DailySandDisposalDesanderSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailySandDisposalDesanderSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailySandDisposalDesanderSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailySandDisposalDesander> query)
            : base(query) { }
    }
}

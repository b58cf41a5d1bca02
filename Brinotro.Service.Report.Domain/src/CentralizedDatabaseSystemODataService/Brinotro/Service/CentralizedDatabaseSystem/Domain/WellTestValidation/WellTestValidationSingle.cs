namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    /// <summary>
    /// Query over a single WellTestValidation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class WellTestValidationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<WellTestValidation>
    {
        public WellTestValidationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public WellTestValidationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public WellTestValidationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<WellTestValidation> query)
            : base(query) { }
    }
}

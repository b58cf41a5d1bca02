namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY
{
    /// <summary>
    /// Query over a single MonthlyHIPFieldMY; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class MonthlyHIPFieldMYSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyHIPFieldMY>
    {
        public MonthlyHIPFieldMYSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public MonthlyHIPFieldMYSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public MonthlyHIPFieldMYSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyHIPFieldMY> query)
            : base(query) { }
    }
}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY
{
    /// <summary>
    /// Query over a single MonthlyFPSOFieldMY; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class MonthlyFPSOFieldMYSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyFPSOFieldMY>
    {
        public MonthlyFPSOFieldMYSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public MonthlyFPSOFieldMYSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public MonthlyFPSOFieldMYSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyFPSOFieldMY> query)
            : base(query) { }
    }
}

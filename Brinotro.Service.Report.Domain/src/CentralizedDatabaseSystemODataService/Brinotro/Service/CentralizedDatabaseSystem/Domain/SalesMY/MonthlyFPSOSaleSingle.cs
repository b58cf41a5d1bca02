namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY
{
    /// <summary>
    /// Query over a single MonthlyFPSOSale; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class MonthlyFPSOSaleSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyFPSOSale>
    {
        public MonthlyFPSOSaleSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public MonthlyFPSOSaleSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public MonthlyFPSOSaleSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyFPSOSale> query)
            : base(query) { }
    }
}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY
{
    /// <summary>
    /// Query over a single MonthlyHIPSale; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class MonthlyHIPSaleSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyHIPSale>
    {
        public MonthlyHIPSaleSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public MonthlyHIPSaleSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public MonthlyHIPSaleSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<MonthlyHIPSale> query)
            : base(query) { }
    }
}

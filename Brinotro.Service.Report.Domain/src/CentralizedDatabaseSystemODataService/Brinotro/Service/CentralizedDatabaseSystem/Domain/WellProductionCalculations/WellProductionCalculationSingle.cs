namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<WellProductionCalculation>
    {
        public WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<WellProductionCalculation> query)
            : base(query) { }
    }
}

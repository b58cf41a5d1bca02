namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Query over a single DailyHL12WellProductionCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHL12WellProductionCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL12WellProductionCalculation>
    {
        public DailyHL12WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyHL12WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyHL12WellProductionCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHL12WellProductionCalculation> query)
            : base(query) { }
    }
}

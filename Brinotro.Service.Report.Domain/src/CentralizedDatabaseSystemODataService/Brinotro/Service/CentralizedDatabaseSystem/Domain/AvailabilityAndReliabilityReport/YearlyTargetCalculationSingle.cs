namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Query over a single YearlyTargetCalculation; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class YearlyTargetCalculationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyTargetCalculation>
    {
        public YearlyTargetCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public YearlyTargetCalculationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public YearlyTargetCalculationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyTargetCalculation> query)
            : base(query) { }
    }
}

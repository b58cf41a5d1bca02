namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems
{
    /// <summary>
    /// Query over a single DailyAnalysisResult; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyAnalysisResultSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyAnalysisResult>
    {
        public DailyAnalysisResultSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyAnalysisResultSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyAnalysisResultSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyAnalysisResult> query)
            : base(query) { }
    }
}

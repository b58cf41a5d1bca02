namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports
{
    /// <summary>
    /// Query over a single HIPLabReport; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class HIPLabReportSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<HIPLabReport>
    {
        public HIPLabReportSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public HIPLabReportSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public HIPLabReportSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<HIPLabReport> query)
            : base(query) { }
    }
}

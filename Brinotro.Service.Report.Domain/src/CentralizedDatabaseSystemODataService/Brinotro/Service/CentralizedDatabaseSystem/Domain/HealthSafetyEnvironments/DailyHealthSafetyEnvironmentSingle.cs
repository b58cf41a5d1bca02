namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments
{
    /// <summary>
    /// Query over a single DailyHealthSafetyEnvironment; written in the shape of the generated proxy's other *Single classes.
    /// </summary>
    public partial class DailyHealthSafetyEnvironmentSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHealthSafetyEnvironment>
    {
        public DailyHealthSafetyEnvironmentSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }

        public DailyHealthSafetyEnvironmentSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        public DailyHealthSafetyEnvironmentSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DailyHealthSafetyEnvironment> query)
            : base(query) { }
    }
}

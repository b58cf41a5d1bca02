namespace CentralizedDatabaseSystemODataService.Default
{
    public partial class Container
    {
        /// <summary>
        /// The generated output shipped without its embedded service model; it is built once from
        /// the proxy types.
        /// </summary>
        private abstract class GeneratedEdmModel
        {
            private static readonly global::System.Lazy<global::Microsoft.OData.Edm.IEdmModel> ParsedModel =
                new global::System.Lazy<global::Microsoft.OData.Edm.IEdmModel>(() => global::Brinotro.Service.Report.Domain.ODataClients.ProxyEdmModel.Build(typeof(Container).Assembly, "CentralizedDatabaseSystemODataService."));

            public static global::Microsoft.OData.Edm.IEdmModel GetInstance()
            {
                return ParsedModel.Value;
            }
        }
    }
}

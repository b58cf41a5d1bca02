/*
 * Sets up an OData V4 client context whose server type names and proxy classes map onto each other
 * by adding or stripping the proxy namespace prefix. Payloads are read and written as JSON against
 * a service model that is built once and shared by all instances. The constructor wires both
 * resolvers and the model loader before any query runs, and each context caches a single query for
 * the PurchaseRequisitionForm entity set.
 */
namespace EPRFODataService.Default
{
    /// <summary>
    /// Context of the EPRF OData proxy, which shipped without it; written in the shape of the CDS and
    /// MOC proxies' Container (same type-name resolution, JSON format and service model).
    /// </summary>
    public partial class Container : global::Microsoft.OData.Client.DataServiceContext
    {
        private const string ServerNamespacePrefix = "Brinotro.Service.EPRF.Domain";

        private const string ProxyNamespacePrefix = "EPRFODataService.";

        public Container(global::System.Uri serviceRoot) :
                base(serviceRoot, global::Microsoft.OData.Client.ODataProtocolVersion.V4)
        {
            this.ResolveName = new global::System.Func<global::System.Type, string>(this.ResolveNameFromType);
            this.ResolveType = new global::System.Func<string, global::System.Type>(this.ResolveTypeFromName);
            // This must stay ahead of UseJson, because the parameterless UseJson takes its model
            // from this loader.
            this.Format.LoadServiceModel = GeneratedEdmModel.GetInstance;
            this.Format.UseJson();
        }

        protected global::System.Type ResolveTypeFromName(string typeName)
        {
            // A server name made of the server prefix followed by
            // '.PurchaseRequisitionForms.PurchaseRequisitionForm' becomes 'EPRFODataService.' plus
            // that whole name. Null names, names outside the prefix, and names with no such proxy
            // type in this assembly resolve to null, since GetType is called with throwOnError
            // false.
            if (typeName != null && typeName.StartsWith(ServerNamespacePrefix))
            {
                return typeof(Container).Assembly.GetType(ProxyNamespacePrefix + typeName, false);
            }
            return null;
        }

        protected string ResolveNameFromType(global::System.Type clientType)
        {
            if (clientType.Namespace != null && clientType.Namespace.StartsWith(ProxyNamespacePrefix))
            {
                // This is the inverse of ResolveTypeFromName: it drops the 17 characters of the
                // proxy prefix, so a proxy's full name turns back into the server name.
                return clientType.FullName.Substring(ProxyNamespacePrefix.Length);
            }
            return null;
        }

        public global::Microsoft.OData.Client.DataServiceQuery<global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm> PurchaseRequisitionForm
        {
            get
            {
                if ((this._PurchaseRequisitionForm == null))
                {
                    this._PurchaseRequisitionForm = base.CreateQuery<global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm>("PurchaseRequisitionForm");
                }
                return this._PurchaseRequisitionForm;
            }
        }

        private global::Microsoft.OData.Client.DataServiceQuery<global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm> _PurchaseRequisitionForm;

        private abstract class GeneratedEdmModel
        {
            private static readonly global::System.Lazy<global::Microsoft.OData.Edm.IEdmModel> ParsedModel =
                new global::System.Lazy<global::Microsoft.OData.Edm.IEdmModel>(() => global::Brinotro.Service.Report.Domain.ODataClients.ProxyEdmModel.Build(typeof(Container).Assembly, ProxyNamespacePrefix));

            public static global::Microsoft.OData.Edm.IEdmModel GetInstance()
            {
                return ParsedModel.Value;
            }
        }
    }
}

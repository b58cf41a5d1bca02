// Stands in for the generated OData client context of the Report service (not in the sources): the
// set ReportReceipt under the service root, with the service's type names mapped to the client
// types in ReportODataService.*.
using Microsoft.OData.Client;

namespace ReportODataService.Default
{
    public class Container : DataServiceContext
    {
        public Container(System.Uri serviceRoot) : base(serviceRoot, ODataProtocolVersion.V4)
        {
            this.ResolveName = this.ResolveNameFromType;
            this.ResolveType = this.ResolveTypeFromName;
        }

        protected System.Type ResolveTypeFromName(string typeName)
        {
            return this.DefaultResolveType(typeName, "Brinotro.Service.Report.Domain.Reports", "ReportODataService.Brinotro.Service.Report.Domain.Reports");
        }

        protected string ResolveNameFromType(System.Type clientType)
        {
            const string prefix = "ReportODataService.";
            return clientType.Namespace.StartsWith(prefix, System.StringComparison.Ordinal)
                ? clientType.FullName.Substring(prefix.Length)
                : null;
        }
    }
}

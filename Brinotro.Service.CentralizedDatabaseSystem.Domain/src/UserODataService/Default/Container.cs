// OData context of the user service (the generated container is not in the sources): the sets User,
// UserActivity and Role under the service root, with the service's type names mapped to the client
// types in UserODataService.*.
using Microsoft.OData.Client;

namespace UserODataService.Default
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
            return this.DefaultResolveType(typeName, "Brinotro.Service.User.Domain.Users", "UserODataService.Brinotro.Service.User.Domain.Users")
                ?? this.DefaultResolveType(typeName, "Brinotro.Service.User.Domain.Roles", "UserODataService.Brinotro.Service.User.Domain.Roles");
        }

        protected string ResolveNameFromType(System.Type clientType)
        {
            const string prefix = "UserODataService.";
            return clientType.Namespace.StartsWith(prefix, System.StringComparison.Ordinal)
                ? clientType.FullName.Substring(prefix.Length)
                : null;
        }
    }
}

// Client type of the user service's OData set "Role" (the generated proxy class is not in the sources).
using Microsoft.OData.Client;

namespace UserODataService.Brinotro.Service.User.Domain.Roles
{
    [Microsoft.OData.Client.Key(nameof(Id))]
    public class Role : BaseEntityType
    {
        public System.Guid Id { get; set; }
    }
}

// Client types of the user service's OData set "User" (the generated proxy classes are not in the
// sources): the properties the EPRF code reads, and the single-entity queries ExtensionMethods builds.
using Microsoft.OData.Client;

namespace UserODataService.Brinotro.Service.User.Domain.Users
{
    [Microsoft.OData.Client.Key(nameof(Id))]
    public class User : BaseEntityType
    {
        public System.Guid Id { get; set; }

        public string Email { get; set; }

        public string Name { get; set; }

        public string Department { get; set; }

        public string Position { get; set; }
    }

    public class UserSingle : DataServiceQuerySingle<User>
    {
        public UserSingle(DataServiceContext context, string path) : base(context, path)
        {
        }
    }

    public class UserActivitySingle : DataServiceQuerySingle<UserActivity>
    {
        public UserActivitySingle(DataServiceContext context, string path) : base(context, path)
        {
        }
    }
}

// Client types of the user service's OData sets "User" and "UserActivity" (the generated proxy classes
// are not in the sources): the properties CDSLoginReminderService reads.
using Microsoft.OData.Client;

namespace UserODataService.Brinotro.Service.User.Domain.Users
{
    [Microsoft.OData.Client.Key(nameof(Id))]
    public class User : BaseEntityType
    {
        public System.Guid Id { get; set; }

        public string Username { get; set; }

        public string Email { get; set; }

        public string Name { get; set; }

        public string Department { get; set; }

        public string Position { get; set; }
    }

    [Microsoft.OData.Client.Key(nameof(Id))]
    public class UserActivity : BaseEntityType
    {
        public long Id { get; set; }

        public string Username { get; set; }

        public string Site { get; set; }

        public string IpAddress { get; set; }

        public System.DateTimeOffset CreatedDateTime { get; set; }

        public ActivityType ActivityType { get; set; }
    }
}

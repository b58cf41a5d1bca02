// Stand-in for the user service (not part of this program), http://localhost:5101:
// OData v4 sets User, UserActivity and Role at /odata (queried by the UserODataService containers of
// CDS, EPRF and MoC: $filter, $orderby, $top, $select really applied), and the REST calls of the EPRF
// user API client: GET api/Person/{email} and GET api/Delegation?email=&department=.
// Data: data/users.json.
using System.Text.Json;
using Brinotro.Service.User.Domain.Roles;
using Brinotro.Service.User.Domain.Users;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.OData.Edm;
using Microsoft.OData.ModelBuilder;

namespace Brinotro.Service.User.Domain.Users
{
    public class User
    {
        public Guid Id { get; set; }
        public string Username { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        public string Department { get; set; }
        public string Position { get; set; }
    }

    public class UserActivity
    {
        public long Id { get; set; }
        public string Username { get; set; }
        public string Site { get; set; }
        public string IpAddress { get; set; }
        public DateTimeOffset CreatedDateTime { get; set; }
        public ActivityType ActivityType { get; set; }
    }

    public enum ActivityType
    {
        Login,
        Logout
    }
}

namespace Brinotro.Service.User.Domain.Roles
{
    public class Role
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}

namespace StandIns
{
    public class UserData
    {
        public List<StoredUser> Users { get; set; } = new();
        public List<UserActivity> UserActivities { get; set; } = new();
        public List<Role> Roles { get; set; } = new();

        public UserData() { }

        public UserData(string path)
        {
            var data = JsonSerializer.Deserialize<UserData>(File.ReadAllText(path), new JsonSerializerOptions(JsonSerializerDefaults.Web) { Converters = { new System.Text.Json.Serialization.JsonStringEnumConverter() } });
            (Users, UserActivities, Roles) = (data.Users, data.UserActivities, data.Roles);
        }
    }

    /// <summary>A user as the data file holds it: the OData fields plus the emails the user has delegated to.</summary>
    public class StoredUser
    {
        public Guid Id { get; set; }
        public string Username { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        public string Department { get; set; }
        public string Position { get; set; }
        public List<string> Delegations { get; set; } = new();
    }

    public static class UserService
    {
        public const int Port = 5101;

        public static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<Brinotro.Service.User.Domain.Users.User>("User");
            builder.EntitySet<UserActivity>("UserActivity");
            builder.EntitySet<Role>("Role");
            return builder.GetEdmModel();
        }

        public static void MapRest(WebApplication app)
        {
            var host = $"*:{Port}";
            app.MapGet("api/Person/{email}", (string email, UserData data) =>
                Find(data, email) is { } user ? Results.Json(new { fullName = user.Name, department = user.Department }) : Results.NotFound())
                .RequireHost(host);
            app.MapGet("api/Delegation", (string email, string department, UserData data) =>
            {
                var user = Find(data, email);
                return user != null && string.Equals(user.Department, department, StringComparison.OrdinalIgnoreCase) ? user.Delegations : new List<string>();
            }).RequireHost(host);
        }

        private static StoredUser Find(UserData data, string email) =>
            data.Users.FirstOrDefault(x => string.Equals(x.Email, email, StringComparison.OrdinalIgnoreCase));
    }

    [Host("*:5101")]
    public class UserController : ODataController
    {
        [EnableQuery]
        public IQueryable<Brinotro.Service.User.Domain.Users.User> Get([FromServices] UserData data) =>
            data.Users.Select(x => new Brinotro.Service.User.Domain.Users.User { Id = x.Id, Username = x.Username, Email = x.Email, Name = x.Name, Department = x.Department, Position = x.Position }).AsQueryable();
    }

    [Host("*:5101")]
    public class UserActivityController : ODataController
    {
        [EnableQuery]
        public IQueryable<UserActivity> Get([FromServices] UserData data) => data.UserActivities.AsQueryable();
    }

    [Host("*:5101")]
    public class RoleController : ODataController
    {
        [EnableQuery]
        public IQueryable<Role> Get([FromServices] UserData data) => data.Roles.AsQueryable();
    }
}

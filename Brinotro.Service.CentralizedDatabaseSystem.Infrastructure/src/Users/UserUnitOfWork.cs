/*
 * Connects to a remote OData user service and exposes its users, user activities and roles as
 * generic repositories. The constructor reads the service address from bound options, has the
 * factory create a client container named after this class, and hands it to the base as a
 * DataServiceContext.
 */
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Users;
using Microsoft.Extensions.Options;
using Microsoft.OData.Extensions.Client;

namespace Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.Users;

public class UserConfigurations
{
    public string Url { get; set; }
}

public class UserUnitOfWork : ODataUnitOfWorkBase, IUserUnitOfWork
{
    /// <summary>
    /// A null or malformed Url makes the Uri constructor throw, so construction fails before any
    /// repository can be requested.
    /// </summary>
    public UserUnitOfWork(IODataClientFactory oDataClientFactory,
        IOptions<UserConfigurations> userConfigurations)
        : base((Microsoft.OData.Client.DataServiceContext)oDataClientFactory.CreateClient<UserODataService.Default.Container>(new Uri(userConfigurations.Value.Url), nameof(UserUnitOfWork)))
    {
    }

    /// <summary>
    /// These properties keep no field of their own and ask the base class for a repository on every
    /// read.
    /// </summary>
    public Core.Domain.UnitOfWorks.IGenericRepository<UserODataService.Brinotro.Service.User.Domain.Users.User> UserRepository => GetGenericRepository<UserODataService.Brinotro.Service.User.Domain.Users.User>();
    public Core.Domain.UnitOfWorks.IGenericRepository<UserODataService.Brinotro.Service.User.Domain.Users.UserActivity> UserActivityRepository => GetGenericRepository<UserODataService.Brinotro.Service.User.Domain.Users.UserActivity>();
    public Core.Domain.UnitOfWorks.IGenericRepository<UserODataService.Brinotro.Service.User.Domain.Roles.Role> RoleRepository => GetGenericRepository<UserODataService.Brinotro.Service.User.Domain.Roles.Role>();
}

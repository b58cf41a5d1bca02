/*
 * Reads users, user activities and roles from the User service over OData. The constructor builds
 * a typed client for the generated Container at UserConfigurations.Url, named after this class. It
 * hands that client to the shared OData unit-of-work base, which supplies all three repositories.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Brinotro.Service.ManagementOfChange.Domain.Users;
using Microsoft.OData.Extensions.Client;
using Microsoft.Extensions.Options;
using UserODataService.Brinotro.Service.User.Domain.Roles;
using UserODataService.Brinotro.Service.User.Domain.Users;
using UserODataService.Default;

namespace Brinotro.Service.ManagementOfChange.Infrastructure.Users;

public class UserUnitOfWork : ODataUnitOfWorkBase, IUserUnitOfWork
{
    public UserUnitOfWork(IODataClientFactory oDataClientFactory,
        IOptions<UserConfigurations> userConfigurations) : base(
        oDataClientFactory.CreateClient<Container>(new Uri(userConfigurations.Value.Url), nameof(UserUnitOfWork)))
    {
    }

    /// <summary>
    /// These getters keep nothing in a field, so each read calls GetGenericRepository again, unlike
    /// the cached repositories in NotificationUnitOfWork.
    /// </summary>
    public IGenericRepository<User> UserRepository => GetGenericRepository<User>();
    public IGenericRepository<UserActivity> UserActivityRepository => GetGenericRepository<UserActivity>();
    public IGenericRepository<Role> RoleRepository => GetGenericRepository<Role>();
}

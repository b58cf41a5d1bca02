using Brinotro.Core.Domain.UnitOfWorks;
using UserODataService.Brinotro.Service.User.Domain.Roles;
using UserODataService.Brinotro.Service.User.Domain.Users;

namespace Brinotro.Service.ManagementOfChange.Domain.Users
{
    /// <summary>
    /// The user service's OData sets; the handler looks up notification recipients by position.
    /// </summary>
    public interface IUserUnitOfWork : IUnitOfWork
    {
        IGenericRepository<User> UserRepository { get; }
        IGenericRepository<UserActivity> UserActivityRepository { get; }
        IGenericRepository<Role> RoleRepository { get; }
    }
}

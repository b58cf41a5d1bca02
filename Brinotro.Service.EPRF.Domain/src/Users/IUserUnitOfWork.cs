/*
 * Extends the shared unit of work with one generic repository for each OData set of the user
 * service (users, user activities and roles), so callers query all three through the same
 * repository interface.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using UserODataService.Brinotro.Service.User.Domain.Roles;
using UserODataService.Brinotro.Service.User.Domain.Users;
using UserEntity = UserODataService.Brinotro.Service.User.Domain.Users.User;

namespace Brinotro.Service.EPRF.Domain.Users
{
    /// <summary>
    /// Repositories over the user service's OData sets.
    /// </summary>
    public interface IUserUnitOfWork : IUnitOfWork
    {
        IGenericRepository<UserEntity> UserRepository { get; }

        IGenericRepository<UserActivity> UserActivityRepository { get; }
        IGenericRepository<Role> RoleRepository { get; }
    }
}

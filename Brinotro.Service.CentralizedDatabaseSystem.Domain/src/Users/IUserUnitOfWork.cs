/*
 * Unit of work giving repositories for users, their activity records and roles; the alias lets the
 * user entity be named without spelling out its full namespace.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using UserODataService.Brinotro.Service.User.Domain.Roles;
using UserODataService.Brinotro.Service.User.Domain.Users;
using UserEntity = UserODataService.Brinotro.Service.User.Domain.Users.User;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Users
{
    public interface IUserUnitOfWork : IUnitOfWork
    {
        IGenericRepository<UserEntity> UserRepository { get; }

        IGenericRepository<UserActivity> UserActivityRepository { get; }
        IGenericRepository<Role> RoleRepository { get; }
    }
}

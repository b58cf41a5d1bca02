/*
 * Gives access to users, user activities and roles from the user service over OData. The
 * constructor creates an OData client for the generated container from the configured Url, named
 * after this class, and passes it to ODataUnitOfWorkBase. A missing Url makes new Uri throw at
 * construction.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Brinotro.Service.EPRF.Domain.Users;
using Microsoft.Extensions.Options;
using Microsoft.OData.Extensions.Client;
using System;

namespace Brinotro.Service.EPRF.Infrastructure.Users
{
    public class UserUnitOfWork : ODataUnitOfWorkBase, IUserUnitOfWork
    {
        public UserUnitOfWork(IODataClientFactory oDataClientFactory, IOptions<UserConfigurations> userConfigurations)
            : base(oDataClientFactory.CreateClient<UserODataService.Default.Container>(new Uri(userConfigurations.Value.Url!), nameof(UserUnitOfWork)))
        {

        }

        /// <summary>
        /// Unlike the notification unit of work there is no backing field, so each read calls
        /// GetGenericRepository again; whether callers receive the same instance depends on the
        /// base.
        /// </summary>
        public IGenericRepository<UserODataService.Brinotro.Service.User.Domain.Users.User> UserRepository => GetGenericRepository<UserODataService.Brinotro.Service.User.Domain.Users.User>();

        public IGenericRepository<UserODataService.Brinotro.Service.User.Domain.Users.UserActivity> UserActivityRepository => GetGenericRepository<UserODataService.Brinotro.Service.User.Domain.Users.UserActivity>();

        public IGenericRepository<UserODataService.Brinotro.Service.User.Domain.Roles.Role> RoleRepository => GetGenericRepository<UserODataService.Brinotro.Service.User.Domain.Roles.Role>();
    }
}

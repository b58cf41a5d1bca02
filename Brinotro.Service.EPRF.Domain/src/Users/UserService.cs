/*
 * Exposes user delegations and person lookup by passing each call straight to the user API client,
 * cancellation token included, with no caching or mapping. Results and exceptions come back
 * through the client's task unchanged.
 */
using Brinotro.Service.EPRF.Domain.UserAPI;

namespace Brinotro.Service.EPRF.Domain.Users
{
    public class UserService : IUserService
    {
        private readonly IUserAPIClient userAPIClient;

        public UserService(IUserAPIClient userAPIClient)
        {
            this.userAPIClient = userAPIClient;
        }

        public Task<ICollection<string>> GetDelegationsAsync(string email, string department, CancellationToken cancellationToken = default)
        {
            return userAPIClient.Delegation_GetDelegationsAsync(email, department, cancellationToken);
        }

        public Task<Person> GetPersonAsync(string email, CancellationToken cancellationToken = default)
        {
            return userAPIClient.Person_GetPersonAsync(email, cancellationToken);
        }
    }
}

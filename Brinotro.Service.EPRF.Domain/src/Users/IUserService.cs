using Brinotro.Service.EPRF.Domain.UserAPI;

namespace Brinotro.Service.EPRF.Domain.Users
{
    /// <summary>
    /// Person and delegation lookups in the user service.
    /// </summary>
    public interface IUserService
    {
        Task<ICollection<string>> GetDelegationsAsync(string email, string department, CancellationToken cancellationToken = default);

        Task<Person> GetPersonAsync(string email, CancellationToken cancellationToken = default);
    }
}

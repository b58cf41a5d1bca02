/*
 * User settings: Url feeds UserUnitOfWork, OpenAPIUrl feeds UserAPIClient.
 */
namespace Brinotro.Service.EPRF.Infrastructure.Users
{
    public class UserConfigurations
    {
        public string? Url { get; set; }
        public string? OpenAPIUrl { get; set; }
    }
}

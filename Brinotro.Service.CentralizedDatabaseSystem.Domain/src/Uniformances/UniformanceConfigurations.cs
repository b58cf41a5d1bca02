/*
 * Holds the API base URL and the username and password strings as plain settings.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    public class UniformanceConfigurations
    {
        public string UniformanceAPIURL { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }
}

/*
 * The only member is Global, set to 1, so a default value of 0 matches no member.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations
{
    public enum ConfigurationType
    {
        Global = 1
    }
}

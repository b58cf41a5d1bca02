/*
 * Global is explicitly 1, so a default value of 0 names no member.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations;

public enum ConfigurationType
{
    Global = 1
}

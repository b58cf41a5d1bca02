/*
 * Settings holder with one flag that defaults to false.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations;

public class EnvironmentConfigurations
{
    public bool IsAddEnvironmentPostFix { get; set; } = false;
}

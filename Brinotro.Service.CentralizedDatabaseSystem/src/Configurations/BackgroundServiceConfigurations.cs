/*
 * Settings class with one flag, IsDisabled, which stays false unless set.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Configurations;

public class BackgroundServiceConfigurations
{
    public bool IsDisabled { get; set; } = false;
}

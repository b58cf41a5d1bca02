/*
 * Settings class holding a single IsDisabled flag, false unless set otherwise.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Configurations;

public class ObjectUpdatedPublisherConfigurations
{
    public bool IsDisabled { get; set; } = false;
}

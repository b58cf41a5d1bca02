/*
 * Settings class whose DefaultCulture is the "en-MY" culture name unless overridden.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Configurations;

public class CultureConfigurations
{
    public string DefaultCulture { get; set; } = "en-MY";
}

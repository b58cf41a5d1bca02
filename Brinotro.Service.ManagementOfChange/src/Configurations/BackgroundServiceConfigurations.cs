/*
 * Settings flag; when true, Startup skips registering the background watch service.
 */
namespace Brinotro.Service.ManagementOfChange.Configurations;

public class BackgroundServiceConfigurations
{
    public bool IsDisabled { get; set; } = false;
}

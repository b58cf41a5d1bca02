/*
 * Gateway settings with a single boolean flag, IsRPC, which defaults to false.
 */
namespace Brinotro.Service.Gateway.Configurations;

public class GatewayConfigurations
{
    public bool IsRPC { get; set; }
}

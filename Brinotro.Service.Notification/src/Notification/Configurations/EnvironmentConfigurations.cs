/*
 * Holds one settable boolean option, named for adding an environment postfix.
 */
namespace Brinotro.Service.Notification.Configurations;

public class EnvironmentConfigurations
{
    public bool IsAddEnvironmentPostFix { get; set; }
}

/*
 * Shared string keys: the claim type that carries a user's unique name, and the fallback hub
 * group.
 */
namespace Brinotro.Service.Notification.Domain.Constants;

public static class Constant
{
    public static readonly string UniqueName = "uniqueName";
    public static readonly string DefaultGroup = "DefaultGroup";
}

/*
 * Holds two shared read-only string values: a name key and a default group label.
 */
namespace Brinotro.Service.Report.Domain.Constants;

public static class Constant
{
    public static readonly string UniqueName = "uniqueName";
    public static readonly string DefaultGroup = "DefaultGroup";
}

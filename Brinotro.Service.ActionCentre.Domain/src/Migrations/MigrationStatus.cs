/*
 * Migration outcome states. None is zero, so an unset value reads as None.
 */
namespace Brinotro.Service.ActionCentre.Domain.Migrations
{
    public enum MigrationStatus
    {
        None,
        InProgress,
        Success,
        Fail
    }
}

/*
 * Performance classification against a target; an unset value defaults to AchieveTarget.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Statuses;

public enum PerformanceStatus
{
    AchieveTarget,

    BelowTarget,

    MetAcceptableRange
}

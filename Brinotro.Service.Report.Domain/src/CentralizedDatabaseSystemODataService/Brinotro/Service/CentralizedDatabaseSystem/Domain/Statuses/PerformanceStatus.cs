/*
 * Three performance outcomes, numbered 0 to 2 in declaration order.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Statuses
{
    public enum PerformanceStatus
    {
        AchieveTarget,
        BelowTarget,
        MetAcceptableRange
    }
}

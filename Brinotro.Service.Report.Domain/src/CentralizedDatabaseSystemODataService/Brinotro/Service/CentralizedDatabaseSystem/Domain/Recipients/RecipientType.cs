/*
 * The only member is CombinedDailyReport, fixed at 1, so a value of zero names no recipient type.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Recipients
{
    public enum RecipientType
    {
        CombinedDailyReport = 1,
    }
}

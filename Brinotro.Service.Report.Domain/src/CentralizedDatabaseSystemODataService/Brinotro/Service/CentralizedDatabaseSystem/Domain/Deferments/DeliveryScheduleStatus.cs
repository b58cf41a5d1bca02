/*
 * Firm is 0 and so the default; Outlook is 1.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    public enum DeliveryScheduleStatus
    {
        Firm,
        Outlook,
    }
}

/*
 * Firm or outlook state of a delivery schedule; Firm is the default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public enum DeliveryScheduleStatus
{
    Firm,
    Outlook
}

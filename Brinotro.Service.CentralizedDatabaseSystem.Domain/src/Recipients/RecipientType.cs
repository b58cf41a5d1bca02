/*
 * Recipient categories; numbering starts at 1, so the default zero matches no member.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Recipients
{
    public enum RecipientType
    {
        CombinedDailyReport = 1
    }
}

/*
 * Contract for listing active records, optionally for given emails, and for reading status history
 * for a date.
 */
using Brinotro.Service.ActionCentre.Domain.Models;

namespace Brinotro.Service.ActionCentre.Domain.Services
{
    public interface IActionCentreService
    {
        Task<IEnumerable<ActiveRecord>> GetActiveRecords(List<string>? emails = null);

        Task<IEnumerable<StatusHistoryRecord>> GetStatusHistory(DateTime date);
    }
}

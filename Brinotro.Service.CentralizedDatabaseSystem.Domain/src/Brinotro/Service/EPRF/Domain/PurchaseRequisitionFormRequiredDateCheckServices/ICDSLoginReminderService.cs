/*
 * Contract for one asynchronous, cancellable run of the CDS login reminder.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionFormRequiredDateCheckServices
{
    public interface ICDSLoginReminderService
    {
        Task ExecuteAsync(CancellationToken cancellationToken = default);
    }
}

/*
 * Contract for one asynchronous, cancellable run of the required-date check.
 */
namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionFormRequiredDateCheckServices;
public interface IPurchaseRequisitionFormRequiredDateCheckService
{
    Task ExecuteAsync(CancellationToken cancellationToken = default);
}

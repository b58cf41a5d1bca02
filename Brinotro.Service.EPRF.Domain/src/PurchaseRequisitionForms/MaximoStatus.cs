/*
 * Delivery states of a purchase order as tracked from Maximo.
 */
namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

public enum MaximoStatus
{
    PendingForDelivery,
    Delivered,
    OnGoing
}

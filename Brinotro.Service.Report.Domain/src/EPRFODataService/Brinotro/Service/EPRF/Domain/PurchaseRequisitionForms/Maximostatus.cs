/*
 * Two delivery states: PendingForDelivery is 0, the default, Delivered 1.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    public enum MaximoStatus
    {
        PendingForDelivery,
        Delivered
    }
}

/*
 * Seven form statuses numbered 0 to 6; Canceled is 0 and Draft 6.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    public enum Status
    {
        Canceled,
        New,
        Pending,
        Approved,
        Rejected,
        Closed,
        Draft
    }
}

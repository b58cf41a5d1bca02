/*
 * Form status values; numbering is implicit, so Canceled is 0 and Draft is 6.
 */
namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

public enum Status
{
    Canceled,
    New,
    Pending,
    Approved,
    Rejected,
    Closed,
    Draft,
}

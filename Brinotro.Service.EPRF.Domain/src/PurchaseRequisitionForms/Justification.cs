/*
 * Wraps a single free-text justification description as its own type.
 */
namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    public class Justification
    {
        public string Description { get; set; }
    }
}

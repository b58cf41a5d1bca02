/*
 * Holds an operation manager's comment, signature, timestamp and person in charge as a plain
 * settable data object with no logic of its own.
 */
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

namespace Brinotro.Service.EPRF.Domain.OperationManagerApprovals
{
    public class OperationManagerApproval
    {
        public string OperationManagerComment { get; set; }
        public string Signature { get; set; }
        public DateTimeOffset Date { get; set; }
        public PersonInCharge PersonInCharge { get; set; }
    }
}

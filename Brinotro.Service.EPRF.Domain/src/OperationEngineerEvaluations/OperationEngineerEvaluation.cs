/*
 * Holds an operation engineer's comment, signature, timestamp and person in charge; the Maximo
 * status check reads that person's email to send notifications.
 */
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

namespace Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations
{
    public class OperationEngineerEvaluation
    {
        public string OperationEngineerComment { get; set; }
        public string Signature { get; set; }
        public DateTimeOffset Date { get; set; }
        public PersonInCharge PersonInCharge { get; set; }
    }
}

/*
 * Plain data record of a focal person's step in the work process: their comment, signature and
 * timestamp, linked to the person in charge.
 */
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

namespace Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses
{
    public class FocalPersonWorkProcess
    {
        public string FocalPersonComment { get; set; } = default!;
        public string Signature { get; set; } = default!;
        public DateTimeOffset Date { get; set; }

        public PersonInCharge PersonInCharge { get; set; } = default!;
    }
}

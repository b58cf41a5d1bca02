/*
 * Plain data record of an endorsement: an OIMComment, a signature and an offset-aware timestamp,
 * tied to the person in charge who gave it.
 */
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

namespace Brinotro.Service.EPRF.Domain.Endorsements
{
    public class Endorsement
    {
        public string OIMComment { get; set; } = default!;
        public string Signature { get; set; } = default!;
        public DateTimeOffset Date { get; set; }

        public PersonInCharge PersonInCharge { get; set; } = default!;
    }
}

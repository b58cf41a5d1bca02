/*
 * Groups everything about a form that is not a summary column: attachments, items and the result
 * of each workflow stage through to cancellation. It is serialized whole into the form's jsonb
 * column, so changes to it are stored as one document.
 */
using Brinotro.Service.EPRF.Domain.Attachments;
using Brinotro.Service.EPRF.Domain.CommunicationAndImplementations;
using Brinotro.Service.EPRF.Domain.Endorsements;
using Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses;
using Brinotro.Service.EPRF.Domain.FormCancellationDetails;
using Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations;
using Brinotro.Service.EPRF.Domain.OperationManagerApprovals;

namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    public class PurchaseRequisitionFormDetail
    {
        public ICollection<Attachment> Attachments { get; set; }

        /// <summary>
        /// The handler aggregates these into form-level values.
        /// </summary>
        public ICollection<Item> Items { get; set; }

        public Endorsement Endorsement { get; set; }

        public OperationEngineerEvaluation OperationEngineerEvaluation { get; set; }

        public OperationManagerApproval OperationManagerApproval { get; set; }

        public FocalPersonWorkProcess FocalPersonWorkProcess { get; set; }

        public CommunicationAndImplementation CommunicationAndImplementation { get; set; }

        public FormCancellationDetail FormCancellationDetail { get; set; }
    }
}

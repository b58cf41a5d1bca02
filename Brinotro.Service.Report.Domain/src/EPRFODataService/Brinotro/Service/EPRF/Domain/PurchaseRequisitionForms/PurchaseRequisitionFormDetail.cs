/*
 * Groups the nested parts of a purchase requisition form: the attachment list, the item list, one
 * record per sign-off stage and a cancellation record. It has no Key attribute and no Id property.
 * It is read through a PurchaseRequisitionForm's PurchaseRequisitionFormDetail property.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    /// <summary>
    /// Client proxy type for the EPRF entity Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormDetail; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.EPRF.Domain/src/PurchaseRequisitionForms/PurchaseRequisitionFormDetail.cs).
    /// </summary>
    public partial class PurchaseRequisitionFormDetail : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Both lists start empty, so an unexpanded or newly built detail yields zero attachments
        /// and zero items instead of a null reference.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.Attachments.Attachment> Attachments { get; set; } = new global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.Attachments.Attachment>();
        public global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.Item> Items { get; set; } = new global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.Item>();
        /// <summary>
        /// Endorsement, OperationEngineerEvaluation, OperationManagerApproval and
        /// FocalPersonWorkProcess share one shape: a comment, Signature, Date and PersonInCharge.
        /// Each reference is null when the payload omits it.
        /// </summary>
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.Endorsements.Endorsement Endorsement { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations.OperationEngineerEvaluation OperationEngineerEvaluation { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.OperationManagerApprovals.OperationManagerApproval OperationManagerApproval { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses.FocalPersonWorkProcess FocalPersonWorkProcess { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.CommunicationAndImplementations.CommunicationAndImplementation CommunicationAndImplementation { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.FormCancellationDetails.FormCancellationDetail FormCancellationDetail { get; set; }
    }
}

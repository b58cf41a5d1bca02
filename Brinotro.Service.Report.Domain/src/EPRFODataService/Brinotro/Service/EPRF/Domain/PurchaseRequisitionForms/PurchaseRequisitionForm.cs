/*
 * Represents one purchase requisition form as an OData client entity keyed by Id, holding its
 * header data, timestamps, status values and current step. The nested detail, with items,
 * attachments and sign-off records, is reached through PurchaseRequisitionFormDetail. The client
 * fills that property only when a query expands it.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    /// <summary>
    /// Client proxy type for the EPRF entity Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.EPRF.Domain/src/PurchaseRequisitionForms/PurchaseRequisitionForm.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class PurchaseRequisitionForm : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        /// <summary>
        /// Field is a non-nullable enum paired with the free-text FieldOther. The type does not
        /// require FieldOther to be set for any particular Field value.
        /// </summary>
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.FieldType Field { get; set; }
        public string FieldOther { get; set; }
        public string Title { get; set; }
        public string RecordNumber { get; set; }
        public global::System.DateTimeOffset CreatedDateTime { get; set; }
        public global::System.DateTimeOffset? RequiredDateTime { get; set; }
        public global::System.DateTimeOffset? TargetDeliveryDateTime { get; set; }
        public global::System.DateTimeOffset? LastNotificationTime { get; set; }
        public string CreatedBy { get; set; }
        public string OriginatorEmail { get; set; }
        public string LastActionBy { get; set; }
        public global::System.DateTimeOffset? UpdatedAt { get; set; }
        public string Justification { get; set; }
        public string AuthorPosition { get; set; }
        public global::System.DateTimeOffset? MaximoPurchaseOrderStatusCompleteTime { get; set; }
        /// <summary>
        /// MaximoPurchaseOrderStatus and ApprovalStatus are nullable enums, where null means no
        /// value. Status below is non-nullable and reads as the enum's zero value when it is unset.
        /// </summary>
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.MaximoStatus? MaximoPurchaseOrderStatus { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.Status Status { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.ApprovalStatus? ApprovalStatus { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormStep CurrentStep { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormDetail PurchaseRequisitionFormDetail { get; set; }
        /// <summary>
        /// Starts empty rather than null, so a form built in code can have codes added directly.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<string> DepartmentCodes { get; set; } = new global::System.Collections.ObjectModel.Collection<string>();
        public bool IsExceedRequiredDate { get; set; }
        /// <summary>
        /// Kept as a separate value from each Item's IsItemReceived, since this type computes
        /// nothing from the items.
        /// </summary>
        public bool ItemsReceived { get; set; }
        public global::System.DateTimeOffset? LastItemReceivedDateTime { get; set; }
        public long xmin { get; set; }
    }
}

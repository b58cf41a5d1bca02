/*
 * Represents one change record as an OData entity keyed by Id. It gathers its workflow state and
 * each form section (identification, risk evaluation, endorsement, authorisation, communication,
 * extensions and close-out) as nested values. ManagementOfChangeReportController takes one from
 * the request body and hands it whole to GenerateMOCReportAsync, so the report service sees only
 * what that single payload carries.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeRecord, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class ManagementOfChangeRecord : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// The Key attribute on the class names this property, so renaming it would break the
        /// entity's key mapping in the OData client.
        /// </summary>
        public long Id { get; set; }
        public string TitleOfChange { get; set; }
        /// <summary>
        /// RecordNumber, ManualRecordNumber and HasManualRecordNumber are independent properties,
        /// and nothing in this type picks one number over the other.
        /// </summary>
        public string RecordNumber { get; set; }
        public string ManualRecordNumber { get; set; }
        public bool HasManualRecordNumber { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeField ManagementOfChangeField { get; set; }
        /// <summary>
        /// This is non-nullable, so a payload without it leaves default(DateTimeOffset) rather than
        /// null.
        /// </summary>
        public global::System.DateTimeOffset CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus ManagementOfChangeStatus { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeCurrentStep ManagementOfChangeCurrentStep { get; set; }
        /// <summary>
        /// Section properties stay null until the payload supplies them, so code reading an
        /// unfinished record must check each one.
        /// </summary>
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Identifications.Identification Identification { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.RiskEvaluations.RiskEvaluation RiskEvaluation { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Endorsements.Endorsement Endorsement { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.AuthorisationAndApprovals.AuthorisationAndApproval AuthorisationAndApproval { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.CommunicationAndImplementations.CommunicationAndImplementation CommunicationAndImplementation { get; set; }
        /// <summary>
        /// Starts as an empty collection, so it can be enumerated without a null check unless a
        /// null is assigned to it.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Extensions.Extension> Extensions { get; set; } = new global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Extensions.Extension>();
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.CloseOuts.CloseOut CloseOut { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfReminderCount ManagementOfReminderCount { get; set; }
        public long xmin { get; set; }
    }
}

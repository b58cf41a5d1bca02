/*
 * Represents one operation instruction as an OData entity keyed by Id, holding its numbering,
 * status, content and three sign-off steps, plus an Extra value with attachments and a report
 * reference id. ManagementOfChangeReportController receives one in the request body and passes it
 * unchanged to GenerateOIReportAsync.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionRecord, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class OperationInstructionRecord : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string TitleOfChange { get; set; }
        /// <summary>
        /// OperationInstructionNo, ManualOperationInstructionNo and HasManualOperationInstructionNo
        /// are stored independently, and nothing here chooses between the two numbers.
        /// </summary>
        public string OperationInstructionNo { get; set; }
        public string ManualOperationInstructionNo { get; set; }
        public bool HasManualOperationInstructionNo { get; set; }
        public string EquipmentTagNumber { get; set; }
        /// <summary>
        /// EstimatedDuration and EstimatedDurationDateTime are separate values, and this type does
        /// not compute either one from the other.
        /// </summary>
        public int EstimatedDuration { get; set; }
        public global::System.DateTimeOffset EstimatedDurationDateTime { get; set; }
        public int RevisionNo { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionStatus OperationInstructionStatus { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionCurrentStep OperationInstructionCurrentStep { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionField OperationInstructionField { get; set; }
        public string OIContent { get; set; }
        /// <summary>
        /// Each sign-off is a name, a signature and a non-nullable time, so a step not yet signed
        /// still carries default(DateTimeOffset) rather than null. The same holds for
        /// ClosedDateTime.
        /// </summary>
        public string PreparedBy { get; set; }
        public string PreparerSignature { get; set; }
        public global::System.DateTimeOffset PreparedByDateTime { get; set; }
        public string EndorsedBy { get; set; }
        public string EndorserSignature { get; set; }
        public global::System.DateTimeOffset EndorsedByDateTime { get; set; }
        public string ApprovedBy { get; set; }
        public string ApproverSignature { get; set; }
        public global::System.DateTimeOffset ApprovedByDateTime { get; set; }
        public global::System.DateTimeOffset ClosedDateTime { get; set; }
        public global::System.DateTimeOffset CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.Extra Extra { get; set; }
        public long xmin { get; set; }
    }
}

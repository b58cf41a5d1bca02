namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions
{
    /// <summary>
    /// Client view of the Management of Change service's OperationInstructionRecord, with the
    /// properties the Action Centre reads. It is also read from the record-updated message, so the
    /// names must match the server's property names exactly.
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public class OperationInstructionRecord : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string TitleOfChange { get; set; }
        public string OperationInstructionNo { get; set; }
        public string ManualOperationInstructionNo { get; set; }
        public bool HasManualOperationInstructionNo { get; set; }
        public OperationInstructionStatus OperationInstructionStatus { get; set; }
        public OperationInstructionCurrentStep OperationInstructionCurrentStep { get; set; }
        public string PreparedBy { get; set; }
        public string EndorsedBy { get; set; }
        public string EndorserSignature { get; set; }
        public global::System.DateTimeOffset EndorsedByDateTime { get; set; }
        public string ApprovedBy { get; set; }
        public string ApproverSignature { get; set; }
        public global::System.DateTimeOffset ApprovedByDateTime { get; set; }
        public global::System.DateTimeOffset ClosedDateTime { get; set; }
        public global::System.DateTimeOffset CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }
        public string LastActionBy { get; set; }
        public global::System.Nullable<global::System.DateTimeOffset> UpdatedAt { get; set; }
    }
}

namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.Extra, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    public partial class Extra
    {
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Attachments.Attachment> Attachments { get; set; } = new global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Attachments.Attachment>();
        public global::System.Guid ReportReferenceId { get; set; }
    }
}

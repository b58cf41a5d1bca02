namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Attachments
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.Attachments.Attachment, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    public partial class Attachment
    {
        public global::System.Guid FileId { get; set; }
        public string FileName { get; set; }
    }
}

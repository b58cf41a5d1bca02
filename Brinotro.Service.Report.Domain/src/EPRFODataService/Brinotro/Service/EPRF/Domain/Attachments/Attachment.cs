namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Attachments
{
    /// <summary>
    /// Client proxy type for the EPRF entity Brinotro.Service.EPRF.Domain.Attachments.Attachment; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.EPRF.Domain/src/Attachments/Attachment.cs).
    /// </summary>
    public partial class Attachment : global::Microsoft.OData.Client.BaseEntityType
    {
        public global::System.Guid FileId { get; set; }
        public string FileName { get; set; }
    }
}

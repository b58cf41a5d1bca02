namespace Brinotro.Service.EPRF.Domain.Attachments
{
    /// <summary>
    /// A file attached to a form, kept inside the form's jsonb detail; FileId names the file in the
    /// file service.
    /// </summary>
    public class Attachment
    {
        public Guid FileId { get; set; }

        public string FileName { get; set; }
    }
}

using System;

namespace Brinotro.Service.ManagementOfChange.Domain.Attachments
{
    /// <summary>
    /// A file kept in the workspace file service, referenced from a jsonb section.
    /// </summary>
    public class Attachment
    {
        public Guid FileId { get; set; }
        public string FileName { get; set; }
    }
}

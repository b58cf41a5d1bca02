/*
 * Form-bound upload models: the base type requires a file, and the derived type also requires a
 * report string.
 */
namespace Brinotro.Service.Report.Requests
{
    using Microsoft.AspNetCore.Http;
    using System.ComponentModel.DataAnnotations;

    public class FileRequest
    {
        [Required]
        public IFormFile File { get; set; }
    }

    public class ReportFileRequest : FileRequest
    {
        [Required]
        public string Report { get; set; }
    }
}

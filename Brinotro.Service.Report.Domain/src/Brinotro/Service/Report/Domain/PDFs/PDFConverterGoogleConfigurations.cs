/*
 * Google converter settings: Drive parent folder ids, credential file path, account email.
 */
namespace Brinotro.Service.Report.Domain.PDFs
{
    public class PDFConverterGoogleConfigurations
    {
        public string[]? GoogleDriveParentId { get; set; }

        public string? GoogleApiCredentialPath { get; set; }

        public string? GoogleApiUsername { get; set; }
    }
}

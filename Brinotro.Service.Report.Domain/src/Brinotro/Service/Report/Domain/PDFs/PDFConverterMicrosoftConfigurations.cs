/*
 * Graph app credentials, tenant, and the user whose OneDrive receives temporary uploads.
 */
namespace Brinotro.Service.Report.Domain.PDFs;

public class PDFConverterMicrosoftConfigurations
{
    public string? ClientId { get; set; }

    public string? ClientSecret { get; set; }

    public string? TenantId { get; set; }

    public string? UserId { get; set; }
}

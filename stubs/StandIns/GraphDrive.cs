// Stand-in for Microsoft Entra ID sign-in and the Microsoft Graph drive calls of the Report service's
// PDFConverterMicrosoft, https://localhost:5106 (Azure.Identity accepts only an https authority host):
//   sign-in (client credentials): POST {tenant}/oauth2/v2.0/token -> an access token this host then accepts;
//   Graph (base url https://localhost:5106/v1.0): GET users/{id}/drive, PUT drives/{drive}/root:{path}:/content
//     (stores the workbook), GET drives/{drive}/items/{item}/content[?$format=pdf] (the workbook, or a PDF
//     made from its cells), DELETE drives/{drive}/items/{item}.
// Uploaded items are kept in memory. The TLS certificate is a self-signed one for localhost, made on first
// start and kept in data/Graph/ (localhost.pfx, and localhost.crt for the callers to trust).
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ClosedXML.Excel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace StandIns;

public static class GraphDrive
{
    public const int Port = 5106;
    private static readonly ConcurrentDictionary<string, bool> Tokens = new();
    private static readonly ConcurrentDictionary<string, (string Name, byte[] Content)> Items = new();

    public static void Map(WebApplication app)
    {
        var host = $"*:{Port}";
        app.MapPost("{tenant}/oauth2/v2.0/token", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            // Any non-empty client id and secret get a token here, unlike Entra ID, which checks
            // them against the app registration.
            if (form["grant_type"] != "client_credentials" || string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(form["client_secret"]))
            {
                return Results.Json(new { error = "invalid_request" }, statusCode: 400);
            }
            var token = Guid.NewGuid().ToString("N");
            // Tokens here never expire and are never removed, whatever expires_in says, unlike
            // Entra ID tokens, which expire.
            Tokens[token] = true;
            return Results.Json(new { token_type = "Bearer", expires_in = 3599, ext_expires_in = 3599, access_token = token });
        }).RequireHost(host).DisableAntiforgery();

        var graph = app.MapGroup("v1.0").RequireHost(host).AddEndpointFilter(async (context, next) =>
            Tokens.ContainsKey(context.HttpContext.Request.Headers.Authorization.ToString().Replace("Bearer ", "")) ? await next(context) : Results.Unauthorized());
        // Any user id gets a drive here, with no check that the user exists, unlike Graph, which
        // returns an error for an unknown user.
        graph.MapGet("users/{userId}/drive", (string userId) => Results.Json(new { id = "drive-" + userId, driveType = "business" }));
        graph.MapPut("drives/{driveId}/{**rest}", async (string driveId, string rest, HttpRequest request) =>
        {
            rest = Uri.UnescapeDataString(rest);
            if (!rest.StartsWith("root:") || !rest.EndsWith(":/content"))
            {
                return Results.NotFound();
            }
            using var content = new MemoryStream();
            await request.Body.CopyToAsync(content);
            // Each upload gets a new id, even to a path already used, whereas Graph replaces the
            // existing item at that path.
            var id = Guid.NewGuid().ToString("N");
            var name = Path.GetFileName(rest["root:".Length..^":/content".Length]);
            Items[id] = (name, content.ToArray());
            return Results.Json(new { id, name, size = content.Length }, statusCode: 201);
        });
        graph.MapGet("drives/{driveId}/items/{itemId}/content", (string itemId, HttpRequest request) =>
        {
            var format = request.Query["$format"].FirstOrDefault() ?? request.Query["format"].FirstOrDefault();
            if (!Items.TryGetValue(itemId, out var item))
            {
                return Results.NotFound();
            }
            // Conversion here only writes each used cell's formatted text at a fixed column width,
            // unlike Graph, which renders the workbook with its layout.
            return format == "pdf"
                ? Results.File(ToPdf(item.Content), "application/pdf", Path.ChangeExtension(item.Name, ".pdf"))
                : Results.File(item.Content, "application/octet-stream", item.Name);
        });
        graph.MapDelete("drives/{driveId}/items/{itemId}", (string itemId) => Items.TryRemove(itemId, out _) ? Results.NoContent() : Results.NotFound());
    }

    public static X509Certificate2 Certificate(string folder)
    {
        var path = Path.Combine(folder, "localhost.pfx");
        if (!File.Exists(path))
        {
            using var key = RSA.Create(2048);
            var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddDnsName("localhost");
            names.AddIpAddress(System.Net.IPAddress.Loopback);
            request.CertificateExtensions.Add(names.Build());
            using var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(5));
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(path, certificate.Export(X509ContentType.Pfx));
            File.WriteAllText(Path.Combine(folder, "localhost.crt"), certificate.ExportCertificatePem());
        }
        return X509CertificateLoader.LoadPkcs12FromFile(path, null);
    }

    /// <summary>Each worksheet's used cells, as the workbook formats them, written row by row into the PDF.</summary>
    private static byte[] ToPdf(byte[] workbookContent)
    {
        using var workbook = new XLWorkbook(new MemoryStream(workbookContent));
        using var document = new PdfDocument();
        var font = new XFont("Segoe WP", 8);
        const double margin = 30, lineHeight = 11, columnWidth = 70;
        foreach (var worksheet in workbook.Worksheets)
        {
            PdfPage page = null;
            XGraphics graphics = null;
            var y = 0d;
            foreach (var row in worksheet.RowsUsed())
            {
                if (page == null || y > page.Height.Point - margin)
                {
                    graphics?.Dispose();
                    page = document.AddPage();
                    graphics = XGraphics.FromPdfPage(page);
                    graphics.DrawString(worksheet.Name, font, XBrushes.Black, margin, margin);
                    y = margin + 2 * lineHeight;
                }
                foreach (var cell in row.CellsUsed())
                {
                    var x = margin + (cell.Address.ColumnNumber - 1) * columnWidth;
                    if (x < page.Width.Point - margin)
                    {
                        graphics.DrawString(cell.GetFormattedString(), font, XBrushes.Black, new XRect(x, y, columnWidth - 2, lineHeight), XStringFormats.TopLeft);
                    }
                }
                y += lineHeight;
            }
            graphics?.Dispose();
        }
        if (document.PageCount == 0)
        {
            document.AddPage();
        }
        using var output = new MemoryStream();
        document.Save(output);
        return output.ToArray();
    }

    /// <summary>PDFsharp needs fonts supplied on Linux: every face resolves to the Segoe WP font the package ships.</summary>
    public class FontResolver : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) => new(isBold ? "SegoeWPBold" : "SegoeWP");

        public byte[] GetFont(string faceName) => faceName == "SegoeWPBold" ? PdfSharp.WPFonts.FontDataHelper.SegoeWPBold : PdfSharp.WPFonts.FontDataHelper.SegoeWP;
    }
}

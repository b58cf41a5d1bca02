/*
 * Converts an Excel workbook stream to PDF through Microsoft Graph. Each attempt uploads the
 * workbook to a temporary path in the configured user's OneDrive, downloads its content with
 * format=pdf, then deletes the upload. The whole sequence, including authentication and the drive
 * lookup, runs inside one retry policy, so any failure restarts it with a new upload path. The
 * result is a rewound MemoryStream that the caller owns.
 */
using Azure.Identity;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.Graph;
using Microsoft.Graph.Models.ODataErrors;
using Microsoft.Kiota.Authentication.Azure;
using Microsoft.Kiota.Http.HttpClientLibrary;
using Polly;
using System.Net.Http;

namespace Brinotro.Service.Report.Domain.PDFs;

public class PDFConverterMicrosoft : IPDFConverter
{
    private readonly PDFConverterMicrosoftConfigurations configurations;
    private readonly ILogger<PDFConverterMicrosoft> _logger;
    private readonly IHttpClientFactory _httpClientFactory;


    public PDFConverterMicrosoft(IOptions<PDFConverterMicrosoftConfigurations> configurations, ILogger<PDFConverterMicrosoft> logger, IHttpClientFactory httpClientFactory)
    {
        this.configurations = configurations.Value;
        _logger = logger;
        _httpClientFactory = httpClientFactory;
    }


    public async Task<Stream> ConvertExcelToPdfAsync(Stream input)
    {
        // Rewound before the retries, and again before each copy below so every attempt reads the
        // whole stream.
        input.Position = 0;

        // The schedule matches the Google converter: five retries, after waits of 2, 4, 8, 16 and
        // 32 seconds. Graph OData errors also log their error code and message.
        return await Policy.Handle<Exception>().WaitAndRetryAsync(5, retryAttempt => TimeSpan.FromSeconds(Math.Pow(2, retryAttempt)), (exception, timeSpan, retryCount, context) =>
        {
            if (exception is ODataError oDataError)
            {
                _logger.LogWarning(exception, "Method={Method} Retry {RetryCount} after {TimeSpan} seconds. OData Error: {ErrorCode} - {Message}", nameof(ConvertExcelToPdfAsync), retryCount, timeSpan, oDataError.Error?.Code, oDataError.Error?.Message);
            }
            else
            {
                _logger.LogWarning(exception, "Method={Method} Retry {RetryCount} after {TimeSpan} seconds.", nameof(ConvertExcelToPdfAsync), retryCount, timeSpan);
            }
        }).ExecuteAsync(async () =>
        {
            // The credential, adapter and client are rebuilt on every attempt and disposed when
            // that attempt ends.
            var tokenCredential = new ClientSecretCredential(tenantId: configurations.TenantId, clientId: configurations.ClientId, clientSecret: configurations.ClientSecret);
            var authProvider = new AzureIdentityAuthenticationProvider(tokenCredential);

            using var httpClient = _httpClientFactory.CreateClient("GraphClient");

            // Build an HttpClient-based request adapter so the factory's HttpClient is used
            using var requestAdapter = new HttpClientRequestAdapter(authProvider, httpClient: httpClient);

            using var graphClient = new GraphServiceClient(requestAdapter);

            // The N format gives 32 hex digits without hyphens, so concurrent or retried
            // conversions get distinct paths.
            var uploadPath = $"/Apps/Brinotro/Temp/Excel_{Guid.NewGuid():N}.xlsx";

            _logger.LogInformation("Method={Method} Uploading file to OneDrive at path={Path}.", nameof(ConvertExcelToPdfAsync), uploadPath);

            var drive = await graphClient.Users[configurations.UserId].Drive.GetAsync();
            // A missing drive or drive id fails this attempt and hands control to the retry
            // policy.
            var driveId = drive?.Id ?? throw new Exception("Unable to resolve user's drive id");

            // Copy input to a non-disposed MemoryStream so Graph can read it
            using var msCopy = new MemoryStream();
            input.Position = 0;
            await input.CopyToAsync(msCopy);
            msCopy.Position = 0;

            // Only the simple upload is supported, which is limited to files below 4MB.
            if (msCopy.Length >= 4_194_304)
            {
                throw new NotSupportedException("Files >= 4MB are not supported by this simple upload implementation.");
            }

            var uploadedItem = await graphClient.Drives[driveId].Root
                .ItemWithPath(uploadPath)
                .Content
                .PutAsync(msCopy);

            _logger.LogInformation("Method={Method} Exporting uploaded file Id={Id} to PDF.", nameof(ConvertExcelToPdfAsync), uploadedItem.Id);

            // Request content as a PDF stream.
            using var pdfStream = await graphClient.Drives[driveId].Items[uploadedItem.Id].Content.GetAsync(req =>
            {
                req.QueryParameters.Format = "pdf";
            });

            var memoryStream = new MemoryStream();
            // The PDF is copied out because pdfStream is disposed when the attempt ends. Position
            // 0 lets the caller read it from the start.
            await pdfStream.CopyToAsync(memoryStream);
            memoryStream.Position = 0;

            // Attempt to delete the temporary uploaded file (best-effort)
            try
            {
                await graphClient.Drives[driveId].Items[uploadedItem.Id].DeleteAsync();
            }
            catch (Exception ex)
            {
                // A failed delete is only logged, so it neither fails the conversion nor triggers
                // a retry.
                _logger.LogWarning(ex, "Method={Method} Failed to delete temporary OneDrive file Id={Id}.", nameof(ConvertExcelToPdfAsync), uploadedItem.Id);
            }

            return memoryStream;
        });
    }
}

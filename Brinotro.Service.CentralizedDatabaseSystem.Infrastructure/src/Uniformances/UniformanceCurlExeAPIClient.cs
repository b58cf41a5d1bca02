/*
 * Historian readings are fetched for one request. The code creates a named HttpClient, sets basic
 * authentication from the configured credentials, posts the request as JSON to the configured URL
 * and reads the reply as a list of readings. The configuration is captured once in the constructor
 * as the options' Value. A separate static helper percent-encodes tag names.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.HttpClientExtensions;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Net.Http;
using System.Net.Http.Json;

namespace Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.Uniformances;

/// <summary>
/// Historian client: posts the UniformanceAPIRequest as JSON to UniformanceAPIURL with basic
/// authentication (Username/Password) and the caller's extra headers, and reads back the readings.
/// </summary>
public class UniformanceCurlExeAPIClient : IUniformanceAPIClient
{
    private readonly IHttpClientFactory _httpClientFactory;
    private readonly UniformanceConfigurations _uniformanceConfigurations;
    private readonly ILogger<UniformanceCurlExeAPIClient> _logger;

    public UniformanceCurlExeAPIClient(IHttpClientFactory httpClientFactory, IOptions<UniformanceConfigurations> uniformanceConfigurations, ILogger<UniformanceCurlExeAPIClient> logger)
    {
        _httpClientFactory = httpClientFactory;
        _uniformanceConfigurations = uniformanceConfigurations.Value;
        _logger = logger;
    }

    public async Task<ICollection<UniformanceResponse>> GetDataAsync(UniformanceAPIRequest request, ICollection<KeyValuePair<string, string>> requestHeaders = null)
    {
        // The factory returns a new HttpClient on each call, with pooled handlers, and any
        // settings registered under this class's name apply.
        var httpClient = _httpClientFactory.CreateClient(nameof(UniformanceCurlExeAPIClient));
        httpClient.SetBasicAuthentication(_uniformanceConfigurations.Username, _uniformanceConfigurations.Password);

        using var httpRequest = new HttpRequestMessage(HttpMethod.Post, _uniformanceConfigurations.UniformanceAPIURL)
        {
            Content = JsonContent.Create(request)
        };
        // A null header list is treated as empty. The false result of TryAddWithoutValidation is
        // ignored, so a header it cannot add, such as a content header, is silently dropped.
        foreach (var header in requestHeaders ?? [])
        {
            httpRequest.Headers.TryAddWithoutValidation(header.Key, header.Value);
        }

        _logger.LogInformation("Method={Method} TagName={TagName} StartTime={StartTime} EndTime={EndTime}", nameof(GetDataAsync), request.TagName, request.StartTime, request.EndTime);
        using var response = await httpClient.SendAsync(httpRequest);
        // Any non-success status throws HttpRequestException before the body is read.
        response.EnsureSuccessStatusCode();

        // A JSON null body gives null rather than an empty list.
        return await response.Content.ReadFromJsonAsync<List<UniformanceResponse>>();
    }
}

/// <summary>
/// Token of a tag in the historian request: the tag name as it travels in the request (escaped).
/// </summary>
public static class UniformanceAPIClient
{
    public static string GetToken(string tagName)
    {
        // Null becomes an empty token, and reserved characters are percent-encoded, so "A B/1"
        // becomes "A%20B%2F1".
        return Uri.EscapeDataString(tagName ?? string.Empty);
    }
}

using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProsperDataServices;
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using Polly;
using Microsoft.Extensions.Logging;
using Polly.CircuitBreaker;
namespace Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.Prospers;

/// <summary>
/// Manages the exception policy.
/// 
/// Too many failures : https://github.com/App-vNext/Polly/issues/874
/// 
/// Currently the 10 failures are configured against all request and thus might be consumed by:
/// 1. repeated requests not being returned from the database - initial call could succeed, second call (repeat because no DB update) fails, 
/// third call (repeat because no DB update) fails, fourth call (repeat because no DB update) fails, 
/// fifth call (repeat because no DB update) fails, sixth call (repeat because no DB update) fails, 
/// seventh call (repeat because no DB update) fails, eighth call (repeat because no DB update) fails, 
/// ninth call (repeat because no DB update) fails, tenth call (repeat because no DB update) fails,   eleventh call results in a breaker
/// 
/// setting up exceptioned endpoints and http queries is recommended/necessary
/// </summary> 
/// https://github.com/App-vNext/Polly/wiki/Circuit-Breaker/4d90348ecb9d3b30892c96502ff0dce806f35ddd
/// https://github.com/App-vNext/Polly/wiki/Circuit-Breaker/1e384e31bb87b5e9fd478f2c47f7f025e9a43b20
public class ProsperAPIClient : IProsperAPIClient
{
    private const int exceptionAllowed = 10;
    private const int durationOfBreak = 60;

    private readonly HttpClient _httpClient;
    private readonly ProsperConfigurations _prosperConfigurations;
    private readonly ILogger<ProsperAPIClient> _logger;
    /// <summary>
    /// Case-insensitive names are applied to the outgoing body; the ReadFromJsonAsync calls below
    /// do not pass these options.
    /// </summary>
    private System.Text.Json.JsonSerializerOptions options = new()
    {
        PropertyNameCaseInsensitive = true
    };

    public ProsperAPIClient(IOptions<ProsperConfigurations> prosperConfigurations, ILogger<ProsperAPIClient> logger, HttpClient httpClient)
    {
        _prosperConfigurations = prosperConfigurations.Value;
        _logger = logger;
        _httpClient = httpClient;

    }
    /// <summary>
    /// Static, so one breaker is shared by every instance and all five endpoints: ten consecutive
    /// failures across any of them block all calls for sixty seconds.
    /// </summary>
    private static AsyncCircuitBreakerPolicy _circuitBreakerPolicy = Policy.Handle<Exception>()
        .CircuitBreakerAsync(exceptionAllowed, TimeSpan.FromSeconds(durationOfBreak));

    public async Task<GasOutput> MatchGasDataAsync(Gas gas)
    {
        return await _circuitBreakerPolicy.ExecuteAsync(async () =>
        {
            // TrimEnd strips trailing whitespace only, so a base URL ending in a slash yields a
            // double slash before the endpoint name.
            string url = _prosperConfigurations.ProsperAPIURL.TrimEnd() + "/MatchGasData";
            _logger.LogInformation("Prosper MatchGasData.Url={Url}", url);
            var httpResponse = await _httpClient.PostAsJsonAsync(url, gas, options);
            // Throwing inside the policy lets a non-success status count as a breaker failure, not
            // only transport errors.
            await EnsureSuccessStatusCodeAsync(httpResponse);

            // Deserialization errors also count toward the breaker; an empty body deserializes or
            // fails rather than returning a default.
            return await httpResponse.Content.ReadFromJsonAsync<GasOutput>();
        });
    }

    public async Task<GasOutput> MatchBUGasDataAsync(Gas gas)
    {
        return await _circuitBreakerPolicy.ExecuteAsync(async () =>
        {
            string url = _prosperConfigurations.ProsperAPIURL.TrimEnd() + "/MatchBUGasData";
            _logger.LogInformation("Prosper MatchBUGasData.Url={Url}", url);
            var httpResponse = await _httpClient.PostAsJsonAsync(url, gas, options);
            await EnsureSuccessStatusCodeAsync(httpResponse);

            return await httpResponse.Content.ReadFromJsonAsync<GasOutput>();
        });
    }

    public async Task<OilOutput> MatchOilDataAsync(Oil oil)
    {
        return await _circuitBreakerPolicy.ExecuteAsync(async () =>
        {
            string url = _prosperConfigurations.ProsperAPIURL.TrimEnd() + "/MatchOilData";
            _logger.LogInformation("Prosper MatchOilData.Url={Url}", url);
            var httpResponse = await _httpClient.PostAsJsonAsync(url, oil, options);
            await EnsureSuccessStatusCodeAsync(httpResponse);

            return await httpResponse.Content.ReadFromJsonAsync<OilOutput>();
        });
    }

    public async Task<MatchedGasOutput> UpdateGasDataAsync(Gas gas)
    {
        return await _circuitBreakerPolicy.ExecuteAsync(async () =>
        {
            string url = _prosperConfigurations.ProsperAPIURL.TrimEnd() + "/UpdateGasData";
            _logger.LogInformation("Prosper UpdateGasData.Url={Url}", url);
            var httpResponse = await _httpClient.PostAsJsonAsync(url, gas, options);
            await EnsureSuccessStatusCodeAsync(httpResponse);

            return await httpResponse.Content.ReadFromJsonAsync<MatchedGasOutput>();
        });
    }

    public async Task<MatchedOilOutput> UpdateOilDataAsync(Oil oil)
    {
        return await _circuitBreakerPolicy.ExecuteAsync(async () =>
        {
            string url = _prosperConfigurations.ProsperAPIURL.TrimEnd() + "/UpdateOilData";
            _logger.LogInformation("Prosper UpdateOilData.Url={Url}", url);
            var httpResponse = await _httpClient.PostAsJsonAsync(url, oil, options);
            await EnsureSuccessStatusCodeAsync(httpResponse);

            return await httpResponse.Content.ReadFromJsonAsync<MatchedOilOutput>();
        });
    }

    /// <summary>
    /// Turns a non-success response into an exception carrying the response body and status code so
    /// callers and the breaker see it.
    /// </summary>
    private async Task EnsureSuccessStatusCodeAsync(HttpResponseMessage httpResponse)
    {
        if (!httpResponse.IsSuccessStatusCode)
        {
            // Reads the body before throwing, since the message text is the only copy of the
            // service's error detail.
            string content = await httpResponse.Content.ReadAsStringAsync();
            _logger.LogError("Prosper result. StatusCode={StatusCode} Response={Response}", httpResponse.StatusCode, content);
            throw new HttpRequestException(content, null, httpResponse.StatusCode);
        }

    }

}

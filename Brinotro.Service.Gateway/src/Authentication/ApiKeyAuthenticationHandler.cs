/*
 * Authenticates a request by matching its X-API-Key header against the list read from the
 * ApiKeySettings:ValidKeys configuration section on each call. A missing header, a blank value, an
 * absent or empty key list, or an unmatched key each fails with its own message. A match yields a
 * ticket under the scheme's name, with a fixed name claim and the key itself as claims.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Text.Encodings.Web;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.Gateway.Authentication;

public class ApiKeyAuthenticationHandler : AuthenticationHandler<ApiKeyAuthenticationOptions>
{
    private const string ApiKeyHeaderName = "X-API-Key";                
    private readonly IConfiguration _configuration;

    public ApiKeyAuthenticationHandler(
        IOptionsMonitor<ApiKeyAuthenticationOptions> options,
        ILoggerFactory logger,
        UrlEncoder encoder,
        ISystemClock clock,
        IConfiguration configuration)
        : base(options, logger, encoder, clock)
    {
        _configuration = configuration;
    }

    protected override Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        if (!Request.Headers.TryGetValue(ApiKeyHeaderName, out var apiKeyHeaderValues))
        {
            return Task.FromResult(AuthenticateResult.Fail("API Key header not found."));
        }
        
        // Only the first header value is checked, so any further values are ignored.
        var providedApiKey = apiKeyHeaderValues.FirstOrDefault();

        if (string.IsNullOrWhiteSpace(providedApiKey))
        {
            return Task.FromResult(AuthenticateResult.Fail("API Key is empty."));
        }

        var validKeys = _configuration.GetSection("ApiKeySettings:ValidKeys").Get<List<string>>();
        if (validKeys == null || !validKeys.Any())
        {
             Logger.LogWarning("No valid API keys configured in appsettings.json");
             return Task.FromResult(AuthenticateResult.Fail("API Key configuration error."));
        }
        // List<string>.Contains compares with ordinal, case-sensitive equality, so "abc" does not
        // match "ABC".
        if (!validKeys.Contains(providedApiKey))
        {
            return Task.FromResult(AuthenticateResult.Fail("Invalid API Key."));
        }

        // Every key maps to the same name, so callers can be told apart only by the ApiKey claim.
        var claims = new[] {
            new Claim(ClaimTypes.Name, "ApiKeyUser"), 
            new Claim("ApiKey", providedApiKey)
        };
        var identity = new ClaimsIdentity(claims, Scheme.Name);
        var principal = new ClaimsPrincipal(identity);
        var ticket = new AuthenticationTicket(principal, Scheme.Name);

        return Task.FromResult(AuthenticateResult.Success(ticket));
    }
}

/*
 * Options for the API key scheme, whose Scheme property always returns "ApiKey".
 */
using Microsoft.AspNetCore.Authentication;

namespace Brinotro.Service.Gateway.Authentication;

public class ApiKeyAuthenticationOptions : AuthenticationSchemeOptions
{
    public const string DefaultScheme = "ApiKey";

    public string Scheme => DefaultScheme;
}

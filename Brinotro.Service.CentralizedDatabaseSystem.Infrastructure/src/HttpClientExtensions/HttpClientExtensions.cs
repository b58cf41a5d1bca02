/*
 * Adds an extension that makes an HttpClient send HTTP Basic credentials on every later request.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.HttpClientExtensions;
public static class HttpClientExtensions
{
    public static void SetBasicAuthentication(this HttpClient httpClient, string username, string password)
    {
        var byteArray = Encoding.ASCII.GetBytes($"{username}:{password}");
        // Replaces any Authorization header already set on this client.
        httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(byteArray));
    }
}

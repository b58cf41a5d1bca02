/*
 * Adapts the generated user API client to options binding by passing the HttpClient to the base
 * and setting BaseUrl from OpenAPIUrl.
 */
using Brinotro.Service.EPRF.Domain.UserAPI;
using Microsoft.Extensions.Options;
using System.Net.Http;

namespace Brinotro.Service.EPRF.Infrastructure.Users
{
    public class UserAPIClient : global::Brinotro.Service.EPRF.Domain.UserAPI.UserAPIClient
    {
        public UserAPIClient(HttpClient httpClient, IOptions<UserConfigurations> userConfigurations) : base(httpClient)
        {
            BaseUrl = userConfigurations.Value.OpenAPIUrl;
        }
    }
}

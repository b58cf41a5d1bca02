/*
 * Adapts the generated notification API client to options binding: the constructor hands the
 * HttpClient to the base class and then points it at the configured OpenAPIUrl.
 */
using Brinotro.Service.EPRF.Domain.NotificationAPI;
using Microsoft.Extensions.Options;
using System.Net.Http;

namespace Brinotro.Service.EPRF.Infrastructure.Notifications
{
    public class NotificationAPIClient : global::Brinotro.Service.EPRF.Domain.NotificationAPI.NotificationAPIClient
    {
        public NotificationAPIClient(HttpClient httpClient, IOptions<NotificationConfigurations> notificationAPIConfigurations) : base(httpClient)
        {
            BaseUrl = notificationAPIConfigurations.Value.OpenAPIUrl;
        }
    }
}

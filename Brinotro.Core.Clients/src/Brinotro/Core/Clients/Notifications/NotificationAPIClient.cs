/*
 * Sets the generated notification API client's BaseUrl from the configured OpenAPIUrl, reading the
 * options value once at construction.
 */
namespace Brinotro.Core.Clients.Notifications;
using Microsoft.Extensions.Options;
public class NotificationAPIClient : NotificationAPI.NotificationAPIClient
{
    public NotificationAPIClient(HttpClient httpClient, IOptions<NotificationConfigurations> notificationAPIConfigurations) : base(httpClient)
    {
        BaseUrl = notificationAPIConfigurations.Value.OpenAPIUrl;
    }
}

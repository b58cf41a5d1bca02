using Microsoft.Extensions.Options;

namespace Brinotro.Service.ManagementOfChange.Infrastructure.Notifications;

public class NotificationAPIClient : global::Brinotro.Service.ManagementOfChange.Domain.NotificationAPI.NotificationAPIClient
{
    /// <summary>
    /// The HttpClient is supplied from outside; BaseUrl comes from NotificationConfigurations.OpenAPIUrl.
    /// </summary>
    public NotificationAPIClient(HttpClient httpClient,
        IOptions<NotificationConfigurations> notificationConfigurations) :
        base(httpClient)
    {
        BaseUrl = notificationConfigurations.Value.OpenAPIUrl;
    }
}

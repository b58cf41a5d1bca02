/*
 * Points the domain notification client at a configured address: the injected HttpClient goes to
 * the base type, and BaseUrl comes from the bound NotificationConfigurations options.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.NotificationAPI;
using Microsoft.Extensions.Options;
using System.Net.Http;

namespace Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.Notifications;

public class NotificationAPIClient : Domain.NotificationAPI.NotificationAPIClient
{
    public NotificationAPIClient(HttpClient httpClient, IOptions<NotificationConfigurations> notificationAPIConfigurations) : base(httpClient)
    {
        // Read once at construction, so a later change to the options does not move this instance.
        BaseUrl = notificationAPIConfigurations.Value.OpenAPIUrl;
    }
}

public class NotificationConfigurations
{
    public string OpenAPIUrl { get; set; }
}

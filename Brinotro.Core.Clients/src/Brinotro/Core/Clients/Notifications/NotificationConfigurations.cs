/*
 * Bound from the "NotificationConfigurations" section: OpenAPIUrl feeds the API client, Url the
 * OData unit of work.
 */
namespace Brinotro.Core.Clients.Notifications;

public class NotificationConfigurations
{
    public string OpenAPIUrl { get; set; }
    public string Url { get; set; }
}

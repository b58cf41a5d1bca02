namespace Brinotro.Service.ManagementOfChange.Infrastructure.Notifications;

/// <summary>
/// Url must be absolute; the notification unit of work turns it into a Uri.
/// </summary>
public class NotificationConfigurations
{
    public string Url { get; set; }
    /// <summary>
    /// Base address of the Notification service's web API, used by NotificationAPIClient.
    /// </summary>
    public string OpenAPIUrl { get; set; }
}

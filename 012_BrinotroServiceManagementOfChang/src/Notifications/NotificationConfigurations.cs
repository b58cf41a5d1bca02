namespace Brinotro.Service.ManagementOfChange.Infrastructure.Notifications;

/// <summary>
/// Url must be absolute; the notification unit of work turns it into a Uri.
/// </summary>
public class NotificationConfigurations
{
    public string Url { get; set; }
}

/*
 * Notification settings: Url feeds NotificationUnitOfWork, OpenAPIUrl feeds NotificationAPIClient.
 */
namespace Brinotro.Service.EPRF.Infrastructure.Notifications
{
    public class NotificationConfigurations
    {
        public string? Url { get; set; }
        public string? OpenAPIUrl { get; set; }
    }
}

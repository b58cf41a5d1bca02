/*
 * Read states of a personal message. Unread is 0, so it is the default.
 */
namespace NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages
{
    public enum PersonalMessageStatus
    {
        Unread,
        Read
    }
}

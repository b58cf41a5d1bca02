/*
 * A hub with no members of its own; it takes connection grouping and authorization from HubBase.
 */
using Brinotro.Service.Notification.Domain.Hubs;

namespace Brinotro.Service.Notification.Domain.PersonalMessages;

public class PersonalMessageHub : HubBase
{
}

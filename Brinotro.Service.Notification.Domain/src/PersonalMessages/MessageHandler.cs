/*
 * Prepares a new message before it is saved and notifies its recipients afterwards. On create, it
 * stamps the time and the lowercased creator, turns each distinct recipient in Users into a
 * PersonalMessage unless one already exists, and gives every personal message the message's
 * timestamp. After creation, it clears each personal message's back-reference and pushes the
 * message to all recipients through the personal message service.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.Identities;
using System.Threading.Tasks;

namespace Brinotro.Service.Notification.Domain.PersonalMessages;

public class MessageHandler : HandlerBase<Message>
{
    private readonly IPersonalMessageService personalMessageService;
    private readonly IUserIdentity userIdentity;

    public MessageHandler(IPersonalMessageService personalMessageService, IUserIdentity userIdentity)
    {
        this.personalMessageService = personalMessageService;
        this.userIdentity = userIdentity;
    }

    public override async Task OnCreateAsync(Message entity)
    {
        entity.CreatedDateTime = DateTimeOffset.UtcNow;
        // UniqueName must be non-null here, or ToLower throws.
        entity.CreatedBy = userIdentity.UniqueName.ToLower();

        if (entity.Users != null && entity.Users.Length > 0)
        {
            entity.PersonalMessages ??= new List<PersonalMessage>();

            // Recipients are stored lowercased to match the query filter and the hub group names.
            // Duplicates stay in the array; for example, ["Ab","ab"] becomes ["ab","ab"], but only
            // one PersonalMessage is added because of the check below.
            entity.Users = entity.Users.Select(x=> x.ToLower()).ToArray();

            foreach (var user in entity.Users)
            {
                if (entity.PersonalMessages == null || !entity.PersonalMessages.Any(x=> x.User.Equals(user, StringComparison.OrdinalIgnoreCase))) {
                    // Empty ids leave key generation to the database. The foreign key is set from
                    // the collection link when the graph is saved.
                    var personalMessage = new PersonalMessage
                    {
                        Id = Guid.Empty,
                        MessageId = Guid.Empty,
                        User = user,               
                    };

                    entity.PersonalMessages.Add(personalMessage);
                }
            }
        }

        if (entity.PersonalMessages != null)
        {
            foreach (var personalMessage in entity.PersonalMessages)
            {
                // Rows supplied by the caller are stamped too, so every personal message shares
                // the message's creation time.
                personalMessage.CreatedDateTime = entity.CreatedDateTime;
            }
        }

        await base.OnCreateAsync(entity);
    }

    public override async Task OnCreatedAsync(Message entity)
    {
        if (entity.PersonalMessages != null)
        {
            foreach (var personalMessage in entity.PersonalMessages)
            {
                // Removes the link back to the parent, so the object graph sent to clients has no
                // Message to PersonalMessage to Message cycle.
                personalMessage.Message = null;   
            }

            // Skipped when the message has no PersonalMessages at all.
            await personalMessageService.SendMessageAsync(entity);
        }

        await base.OnCreatedAsync(entity);
    }
}

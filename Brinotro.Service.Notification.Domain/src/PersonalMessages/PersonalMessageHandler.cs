/*
 * Handles creation of a single personal message. Before saving, it stamps the time and lowercases
 * the user. After saving, it loads the parent message, attaches this row, and pushes the message
 * to every recipient the message then holds.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Service.Notification.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace Brinotro.Service.Notification.Domain.PersonalMessages;

public class PersonalMessageHandler : HandlerBase<PersonalMessage>
{
    private readonly IPersonalMessageService personalMessageService;
    private readonly IUnitOfWork unitOfWork;

    public PersonalMessageHandler(IPersonalMessageService personalMessageService, IUnitOfWork unitOfWork)
    {
        this.personalMessageService = personalMessageService;
        this.unitOfWork = unitOfWork;
    }

    public override async Task OnCreateAsync(PersonalMessage entity)
    {
        entity.CreatedDateTime = DateTimeOffset.UtcNow;
        entity.User = entity.User?.ToLower();

        await base.OnCreateAsync(entity);
    }

    public override async Task OnCreatedAsync(PersonalMessage entity)
    {
        // FirstOrDefaultAsync returns null when no message matches MessageId, and the Add below
        // then throws NullReferenceException.
        var message = await unitOfWork.MessageRepository.Get()
            .Where(x => x.Id == entity.MessageId)
            .FirstOrDefaultAsync();

        message.PersonalMessages.Add(entity);

        // All attached recipients are notified again, not only the new one.
        await personalMessageService.SendMessageAsync(message);

        await base.OnCreatedAsync(entity);
    }
}

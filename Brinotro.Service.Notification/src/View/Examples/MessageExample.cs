/*
 * Supplies NSwag with a sample Message holding one nested PersonalMessage, for the generated
 * OpenAPI documentation.
 */
using Brinotro.Service.Notification.Domain.PersonalMessages;
using NSwag.Examples;
using System;

namespace Brinotro.Service.View.Examples
{
    public class MessageExample : IExampleProvider<Message>
    {
        public Message GetExample()
        {
            Message m = new Message();
            m.Id = Guid.Empty;
            m.Subject = "Subject";
            m.Content = "This is content.";
            m.CreatedDateTime = DateTimeOffset.UtcNow;
            m.CreatedBy = null;
            m.Users = new[] { "alex.doe@company.example" };
            // All ids are Guid.Empty, so the nested MessageId still equals the parent Id; both
            // timestamps are taken at call time, so the example differs each time it is generated.
            m.PersonalMessages = new PersonalMessage[]{ new PersonalMessage(){Id = Guid.Empty, MessageId = Guid.Empty, User = "sam.roe@company.example", CreatedDateTime = DateTimeOffset.UtcNow} };
            return m;
        }
    }
}

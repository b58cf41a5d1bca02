/*
 * Entity Framework entity for one recipient's copy of a message. It holds the recipient, read
 * status and read time, with indexes on user, message id and creation time. The xmin system column
 * is its concurrency token.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.Notification.Domain.PersonalMessages;

[Table("PersonalMessage")]
[Index(nameof(User))]
[Index(nameof(MessageId))]
[Index(nameof(CreatedDateTime))]
public class PersonalMessage : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Guid Id { get; set; }

    public Guid MessageId { get; set; }

    [StringLength(255)] 
    public string User { get; set; }

    public DateTimeOffset CreatedDateTime { get; set; }

    /// <summary>
    /// Null until the recipient reads the message.
    /// </summary>
    public DateTimeOffset? ReadDateTime { get; set; }

    public PersonalMessageStatus Status { get; set; }

    public Message Message { get; set; } 

    [ConcurrencyCheck] 
    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<PersonalMessage>()
            .UseXminAsConcurrencyToken();
    }
}

public enum PersonalMessageStatus
{
    /// <summary>
    /// As the first member (0) this is the default, so new rows are Unread unless set otherwise.
    /// </summary>
    Unread,
    Read
}

/*
 * Entity Framework entity for a message stored in PostgreSQL. Extra data and the recipient list
 * are held as jsonb, a (CreatedDateTime, CreatedBy) index is defined, and the PostgreSQL xmin
 * system column serves as the optimistic concurrency token. The message owns its per-recipient
 * rows through a cascading one-to-many link.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.Notification.Domain.PersonalMessages;

[Table("Message")]
[Index(nameof(CreatedDateTime), nameof(CreatedBy))]
public class Message : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Guid Id { get; set; }

    [StringLength(100)] 
    public string Subject { get; set; }

    [StringLength(2000)] 
    public string Content { get; set; }

    [Column(TypeName = "jsonb")] 
    public string Extra { get; set; }

    /// <summary>
    /// Recipient names as a jsonb array; MessageHandler lowercases them on create.
    /// </summary>
    [Column(TypeName = "jsonb")] 
    public string[] Users { get; set; }

    public DateTimeOffset CreatedDateTime { get; set; }

    [StringLength(255)] 
    public string CreatedBy { get; set; }

    public ICollection<PersonalMessage> PersonalMessages { get; set; }

    [ConcurrencyCheck] 
    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Message>()
            .UseXminAsConcurrencyToken();

        // Deleting a message also deletes all of its PersonalMessage rows.
        modelBuilder.Entity<Message>()
            .HasMany(x => x.PersonalMessages)
            .WithOne(x => x.Message)
            .OnDelete(DeleteBehavior.Cascade)
            .HasPrincipalKey(x => x.Id)
            .HasForeignKey(x => x.MessageId);
    }
}

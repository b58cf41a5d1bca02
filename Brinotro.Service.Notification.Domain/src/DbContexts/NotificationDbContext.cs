/*
 * Entity Framework Core context for messages and their per-recipient rows. Global query filters
 * limit every query to rows that belong to the current identity.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Service.Notification.Domain.PersonalMessages;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.Notification.Domain.DbContexts;

public class NotificationDbContext : DbContext
{
    private readonly IUserIdentity userIdentity;

    public NotificationDbContext(DbContextOptions<NotificationDbContext> options, IUserIdentity userIdentity)
        : base(options) 
    {
        this.userIdentity = userIdentity;
    }

    public virtual DbSet<Message> Messages { get; set; }
    public virtual DbSet<PersonalMessage> PersonalMessages { get; set; }

    // Lowercased like the names the handler stores; null when the request carries no identity.
    private string UniqueName => userIdentity.UniqueName?.ToLower();

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Each entity's own mapping (concurrency token, relationship) is applied before the
        // filters below are added.
        Message.OnModelCreating(modelBuilder);
        PersonalMessage.OnModelCreating(modelBuilder);

        // A message is visible if the current user created it or is a recipient of one of its
        // personal messages. The filter reads UniqueName from this context instance, so each
        // context filters for the identity it was built with.
        modelBuilder.Entity<Message>()
            .HasQueryFilter(x=> x.CreatedBy== UniqueName || x.PersonalMessages.Any(x => x.User == UniqueName));

        modelBuilder.Entity<PersonalMessage>()
            .HasQueryFilter(x => x.User == UniqueName);

        base.OnModelCreating(modelBuilder);
    }
}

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

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        Message.OnModelCreating(modelBuilder);
        PersonalMessage.OnModelCreating(modelBuilder);

        modelBuilder.Entity<Message>()
            .HasQueryFilter(x=> x.CreatedBy== userIdentity.UniqueName || x.PersonalMessages.Any(x => x.User == userIdentity.UniqueName));

        modelBuilder.Entity<PersonalMessage>()
            .HasQueryFilter(x => x.User == userIdentity.UniqueName);

        base.OnModelCreating(modelBuilder);
    }
}

/*
 * Entity Framework context for status-history rows. It exposes one set and lets the StatusHistory
 * type add its own mapping after the base model setup runs.
 */
using Brinotro.Service.ActionCentre.Domain.StatusHistories;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.ActionCentre.Domain.DbContexts
{
    public class ActionCentreDbContext(
        DbContextOptions<ActionCentreDbContext> options)
        : DbContext(options)
    {
        public DbSet<StatusHistory> StatusHistories { get; set; } = null!;

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            StatusHistory.OnModelCreating(modelBuilder);
        }
    }
}

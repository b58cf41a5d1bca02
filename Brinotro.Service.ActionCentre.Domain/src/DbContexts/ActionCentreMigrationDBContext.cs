/*
 * A separate Entity Framework context that holds only receipts. The Receipt type supplies their
 * mapping through its own static hook, after the base setup runs.
 */
using Brinotro.Service.ActionCentre.Domain.Migrations;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.ActionCentre.Domain.DbContexts;

public class ActionCentreMigrationDBContext(DbContextOptions<ActionCentreMigrationDBContext> options) : DbContext(options)
{
    public DbSet<Receipt> Receipts { get; set; } = null!;

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        base.OnModelCreating(modelBuilder);
        Receipt.OnModelCreating(modelBuilder);
    }
}

/*
 * Entity Framework Core context exposing the Receipts set; its model is built by the base
 * configuration first and then by Receipt's static OnModelCreating, which receives the same
 * builder to add its own mapping.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CentralizedDatabaseSystems
{
    public class CentralizedDatabaseSystemMigrationDbContext : DbContext
    {
        public CentralizedDatabaseSystemMigrationDbContext(DbContextOptions<CentralizedDatabaseSystemMigrationDbContext> options) : base(options)
        {
        }

        public virtual DbSet<Receipt> Receipts { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            Receipt.OnModelCreating(modelBuilder);
        }
    }
}

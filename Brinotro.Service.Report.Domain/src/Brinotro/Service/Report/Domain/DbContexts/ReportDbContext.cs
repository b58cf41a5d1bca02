using Brinotro.Service.Report.Domain.Reports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.Report.Domain.DbContexts
{
    /// <summary>
    /// EF Core context that holds report receipts.
    /// </summary>
    public class ReportDbContext : DbContext
    {
        public ReportDbContext(DbContextOptions<ReportDbContext> options)
            : base(options)
        {
        }

        // DbSet properties for the entities
        public virtual DbSet<ReportReceipt> ReportReceipts { get; set; }


        // Configure the model and relationships
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Base model setup runs first, then ReportReceipt adds its own mapping.
            base.OnModelCreating(modelBuilder);

            // Call the OnModelCreating method of ReportReceipt to configure relationships
            ReportReceipt.OnModelCreating(modelBuilder);
        }
    }
}

/*
 * Entity Framework Core context exposing four entity sets. Each entity type configures its own
 * mapping through a static OnModelCreating method, and this context calls them in turn after the
 * base implementation.
 */
using Brinotro.Service.EPRF.Domain.Analytics;
using Brinotro.Service.EPRF.Domain.Approvals;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.EPRF.Domain.DbContexts
{
    public class EPRFDbContext : DbContext
    {
        public EPRFDbContext(DbContextOptions<EPRFDbContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// The default! initialiser only silences nullable warnings, because DbContext assigns its
        /// DbSet properties itself when it is constructed.
        /// </summary>
        public virtual DbSet<PurchaseRequisitionForm> PurchaseRequisitionForms { get; set; } = default!;


        public virtual DbSet<YearlyPurchaseRequisitionForm> YearlyPurchaseRequisitionForms { get; set; } = default!;

        public virtual DbSet<YearlyDepartmentPurchaseRequisitionForm> YearlyDepartmentPurchaseRequisitionForms { get; set; } = default!;
        public virtual DbSet<DesignatedApproverConfiguration> DesignatedApproverConfigurations { get; set; } = default!;


        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The base call runs first so that each entity's mapping below is applied on top of
            // it.
            base.OnModelCreating(modelBuilder);
            PurchaseRequisitionForm.OnModelCreating(modelBuilder);

            YearlyPurchaseRequisitionForm.OnModelCreating(modelBuilder);

            YearlyDepartmentPurchaseRequisitionForm.OnModelCreating(modelBuilder);
            DesignatedApproverConfiguration.OnModelCreating(modelBuilder);
        }
    }
}

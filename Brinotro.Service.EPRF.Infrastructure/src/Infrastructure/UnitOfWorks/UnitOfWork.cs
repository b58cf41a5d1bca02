/*
 * Exposes repositories for yearly, yearly per-department and single purchase requisition forms,
 * all built over one EPRFDbContext. The constructor hands the injected context to UnitOfWorkBase,
 * and each property wraps the base's _dbContext in a DbGenericRepository on first read and then
 * keeps it in its field. Because every repository receives the same context instance, they work
 * against shared state rather than separate contexts.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Infrastructure.UnitOfWorks;
using Brinotro.Service.EPRF.Domain.Analytics;
using Brinotro.Service.EPRF.Domain.DbContexts;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using Brinotro.Service.EPRF.Domain.UnitOfWorks;

namespace Brinotro.Service.EPRF.Infrastructure.UnitOfWorks
{
    public class UnitOfWork : UnitOfWorkBase, Domain.UnitOfWorks.IUnitOfWork
    {
        /// <summary>
        /// Backing fields stay null until the matching property is first read.
        /// </summary>
        private IGenericRepository<YearlyPurchaseRequisitionForm>? _yearlyPurchaseRequisitionFormRepository;
        private IGenericRepository<YearlyDepartmentPurchaseRequisitionForm>? _yearlyDepartmentPurchaseRequisitionFormRepository;
        private IGenericRepository<PurchaseRequisitionForm>? _purchaseRequisitionFormRepository;

        public UnitOfWork(EPRFDbContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Example: the first read finds the field null, creates a DbGenericRepository over
        /// _dbContext and stores it; a second read returns the stored instance without creating
        /// another.
        /// </summary>
        public IGenericRepository<YearlyPurchaseRequisitionForm> YearlyPurchaseRequisitionFormRepository => _yearlyPurchaseRequisitionFormRepository ?? (_yearlyPurchaseRequisitionFormRepository = new DbGenericRepository<YearlyPurchaseRequisitionForm>(_dbContext));
        public IGenericRepository<PurchaseRequisitionForm> PurchaseRequisitionFormRepository => _purchaseRequisitionFormRepository ?? (_purchaseRequisitionFormRepository = new DbGenericRepository<PurchaseRequisitionForm>(_dbContext));

        public IGenericRepository<YearlyDepartmentPurchaseRequisitionForm> YearlyDepartmentPurchaseRequisitionFormRepository => _yearlyDepartmentPurchaseRequisitionFormRepository ?? (_yearlyDepartmentPurchaseRequisitionFormRepository = new DbGenericRepository<YearlyDepartmentPurchaseRequisitionForm>(_dbContext));
    }
}

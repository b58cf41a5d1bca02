/*
 * Service-specific unit of work extending the core IUnitOfWork with repositories for purchase
 * requisition forms and both yearly analytic entities. Because it reuses the name IUnitOfWork,
 * code importing both namespaces must qualify which one it means, as the base type reference here
 * does.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.EPRF.Domain.Analytics;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

namespace Brinotro.Service.EPRF.Domain.UnitOfWorks;

public interface IUnitOfWork : Core.Domain.UnitOfWorks.IUnitOfWork
{
    IGenericRepository<YearlyPurchaseRequisitionForm> YearlyPurchaseRequisitionFormRepository { get; }

    IGenericRepository<PurchaseRequisitionForm> PurchaseRequisitionFormRepository { get; }

    IGenericRepository<YearlyDepartmentPurchaseRequisitionForm> YearlyDepartmentPurchaseRequisitionFormRepository { get; }
}

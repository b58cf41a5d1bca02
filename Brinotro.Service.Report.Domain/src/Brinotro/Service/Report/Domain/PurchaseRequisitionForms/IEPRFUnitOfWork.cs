/*
 * Unit of work that adds a single generic repository for PurchaseRequisitionForm entities to
 * IUnitOfWork.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

namespace Brinotro.Service.Report.Domain.PurchaseRequisitionForms
{
    public interface IEPRFUnitOfWork : IUnitOfWork
    {
        IGenericRepository<PurchaseRequisitionForm> PurchaseRequisitionFormRepository { get; }
    }
}

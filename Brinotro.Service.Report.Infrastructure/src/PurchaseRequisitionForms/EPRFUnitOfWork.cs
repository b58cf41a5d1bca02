/*
 * Exposes purchase requisition forms from the EPRF OData service as a repository. The constructor
 * has the factory build a client of the aliased EPRFODataService Default.Container for the
 * configured Url, under the name "EPRFUnitOfWork". It passes that client to ODataUnitOfWorkBase.
 * The repository is created through GetGenericRepository on the first read of its property and is
 * then cached for the life of this unit of work.
 */
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.Report.Domain.PurchaseRequisitionForms;
using Microsoft.OData.Extensions.Client;
using Microsoft.Extensions.Options;
using Default = EPRFODataService.Default;

namespace Brinotro.Service.Report.Infrastructure.PurchaseRequisitionForms
{
    public class EPRFUnitOfWork : ODataUnitOfWorkBase, IEPRFUnitOfWork
    {
        public EPRFUnitOfWork(IODataClientFactory oDataClientFactory, IOptions<EPRFConfigurations> configurations) : base(oDataClientFactory.CreateClient<Default.Container>(new System.Uri(configurations.Value.Url), "EPRFUnitOfWork"))
        {
        }

        private IGenericRepository<EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm> _purchaseRequisitionFormRepository;
        public IGenericRepository<EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm> PurchaseRequisitionFormRepository => _purchaseRequisitionFormRepository ?? (_purchaseRequisitionFormRepository = GetGenericRepository<EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm>());
    }

}

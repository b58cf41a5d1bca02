/*
 * Builds the unit of work for the Management of Change service: an OData client of the generated
 * Container, rooted at the configured Url and named "ManagementOfChangeUnitOfWork", goes to
 * ODataUnitOfWorkBase.
 */
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Microsoft.Extensions.Options;
using Microsoft.OData.Extensions.Client;

namespace Brinotro.Core.Clients.ManagementOfChanges;
public class ManagementOfChangeUnitOfWork : ODataUnitOfWorkBase, IManagementOfChangeUnitOfWork
{
    public ManagementOfChangeUnitOfWork(IODataClientFactory oDataClientFactory, IOptions<ManagementOfChangeConfigurations> configurations)
        : base(oDataClientFactory.CreateClient<ManagementOfChangeODataService.Default.Container>(new Uri(configurations.Value.Url), "ManagementOfChangeUnitOfWork"))
    {
    }
}

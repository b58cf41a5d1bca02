/*
 * Builds the EPRF OData unit of work on a client rooted at the configured Url and created under
 * the name "EPRFUnitOfWork"; a missing or relative Url makes the Uri constructor throw.
 */
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Microsoft.Extensions.Options;
using Microsoft.OData.Extensions.Client;

namespace Brinotro.Core.Clients.EPRFs;
public class EPRFUnitOfWork : ODataUnitOfWorkBase, IEPRFUnitOfWork
{
    public EPRFUnitOfWork(IODataClientFactory oDataClientFactory, IOptions<EPRFConfigurations> configurations)
        : base(oDataClientFactory.CreateClient<EPRFODataService.Default.Container>(new Uri(configurations.Value.Url), "EPRFUnitOfWork"))
    {
    }
}

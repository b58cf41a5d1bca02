/*
 * Builds the unit of work for the Centralized Database System service: an OData client of the
 * generated Container, rooted at the configured Url and named
 * "CentralizedDatabaseSystemUnitOfWork", goes to ODataUnitOfWorkBase.
 */
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Microsoft.Extensions.Options;
using Microsoft.OData.Extensions.Client;

namespace Brinotro.Core.Clients.CentralizedDatabaseSystems;
public class CentralizedDatabaseSystemUnitOfWork : ODataUnitOfWorkBase, ICentralizedDatabaseSystemUnitOfWork
{
    /// <summary>
    /// A null or malformed Url makes the Uri constructor throw here.
    /// </summary>
    public CentralizedDatabaseSystemUnitOfWork(IODataClientFactory oDataClientFactory, IOptions<CentralizedDatabaseSystemConfigurations> configurations)
        : base(oDataClientFactory.CreateClient<CentralizedDatabaseSystemODataService.Default.Container>(new Uri(configurations.Value.Url), "CentralizedDatabaseSystemUnitOfWork"))
    {
    }
}

/*
 * Exposes Configuration records, keyed by long, through the generic OData controller base, which
 * receives the injected service and logger and supplies every endpoint.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class ConfigurationController : ODataGenericControllerBase<Configuration, long>
{
    public ConfigurationController(IGenericService<Configuration> genericService,
    ILogger<ConfigurationController> logger) : base(genericService, logger)
    {
    }
}

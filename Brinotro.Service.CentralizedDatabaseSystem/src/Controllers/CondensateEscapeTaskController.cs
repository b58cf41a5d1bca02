/*
 * Exposes CondensateEscapeTask records, keyed by long, through the generic OData controller base.
 * The constructor only forwards the injected service and logger, leaving every endpoint to the
 * base.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class CondensateEscapeTaskController : ODataGenericControllerBase<CondensateEscapeTask, long>
{
    public CondensateEscapeTaskController(IGenericService<CondensateEscapeTask> genericService,
    ILogger<CondensateEscapeTaskController> logger) : base(genericService, logger)
    {
    }
}

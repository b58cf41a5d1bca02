/*
 * Exposes CondensateMeteringEvent records, keyed by long, through the generic OData controller
 * base. The constructor does nothing beyond passing the injected generic service and typed logger
 * up, so request handling lives entirely in the base.
 */
using System.Security.Claims;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class CondensateMeteringEventController : ODataGenericControllerBase<CondensateMeteringEvent, long>
{
    public CondensateMeteringEventController(IGenericService<CondensateMeteringEvent> genericService,
    ILogger<CondensateMeteringEventController> logger) : base(genericService, logger)
    {
    }
}

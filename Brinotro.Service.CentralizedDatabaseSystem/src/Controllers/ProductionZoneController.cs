/*
 * Serves production zones through the shared generic OData controller base, keyed by long. This
 * class adds no actions; it only passes the injected generic service and a logger for this
 * controller to that base.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class ProductionZoneController : ODataGenericControllerBase<ProductionZone, long>
{
    public ProductionZoneController(
        IGenericService<ProductionZone> genericService, ILogger<ProductionZoneController> logger
        ) : base(genericService, logger)
    {
    }
}

/*
 * Serves GasChromatographyAnomalyEvent entities through the shared generic OData controller base,
 * keyed by long, and adds no routes of its own.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class GasChromatographyAnomalyEventController : ODataGenericControllerBase<GasChromatographyAnomalyEvent, long>
{
    /// <summary>
    /// Hands both dependencies to the base unchanged.
    /// </summary>
    public GasChromatographyAnomalyEventController(IGenericService<GasChromatographyAnomalyEvent> genericService, ILogger<GasChromatographyAnomalyEventController> logger) : base(genericService, logger)
    {
    }
}

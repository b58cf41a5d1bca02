/*
 * Publishes DailyHL11WellProductionCalculation records over OData with a long key. The class body
 * is empty, so every endpoint comes from ODataGenericControllerBase, given the injected generic
 * service and logger.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyHL11WellProductionCalculationController(
    IGenericService<DailyHL11WellProductionCalculation> genericService,
    ILogger<DailyHL11WellProductionCalculationController> logger) : ODataGenericControllerBase<DailyHL11WellProductionCalculation, long>(genericService, logger)
{
}

/*
 * Publishes DailyHL7WellProductionCalculation records over OData with a long key. The class body
 * is empty, so every endpoint comes from ODataGenericControllerBase, given the injected generic
 * service and logger.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyHL7WellProductionCalculationController(
    IGenericService<DailyHL7WellProductionCalculation> genericService,
    ILogger<DailyHL7WellProductionCalculationController> logger) : ODataGenericControllerBase<DailyHL7WellProductionCalculation, long>(genericService, logger)
{
}

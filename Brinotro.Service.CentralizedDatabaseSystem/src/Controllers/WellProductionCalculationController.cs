/*
 * Serves OData CRUD endpoints for WellProductionCalculation entities keyed by long. All routes and
 * behavior come from ODataGenericControllerBase, and this class only forwards the injected generic
 * service and typed logger to its constructor.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class WellProductionCalculationController : ODataGenericControllerBase<WellProductionCalculation, long>
    {
        public WellProductionCalculationController(IGenericService<WellProductionCalculation> genericService, Microsoft.Extensions.Logging.ILogger<WellProductionCalculationController> logger)
            : base(genericService, logger)
        {
        }
    }
}

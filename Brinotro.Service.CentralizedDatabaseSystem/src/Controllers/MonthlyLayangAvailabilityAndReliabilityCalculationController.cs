/*
 * Exposes MonthlyLayangAvailabilityAndReliabilityCalculation records over OData with the
 * one-argument ODataGenericControllerBase, from which all actions are inherited.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class MonthlyLayangAvailabilityAndReliabilityCalculationController : ODataGenericControllerBase<MonthlyLayangAvailabilityAndReliabilityCalculation>
{
    /// <summary>
    /// Passes the injected generic service and the logger for this controller's category directly
    /// to the base.
    /// </summary>
    public MonthlyLayangAvailabilityAndReliabilityCalculationController(IGenericService<MonthlyLayangAvailabilityAndReliabilityCalculation> genericService, ILogger<MonthlyLayangAvailabilityAndReliabilityCalculationController> logger) : base(genericService, logger)
    {
    }
}

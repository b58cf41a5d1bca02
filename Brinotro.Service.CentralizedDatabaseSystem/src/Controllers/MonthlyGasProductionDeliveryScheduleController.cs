/*
 * Exposes MonthlyGasProductionDeliverySchedule records over OData through the one-argument
 * ODataGenericControllerBase, which supplies every action.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class MonthlyGasProductionDeliveryScheduleController : ODataGenericControllerBase<MonthlyGasProductionDeliverySchedule>
{
    /// <summary>
    /// Hands the injected generic service and logger to the base unchanged.
    /// </summary>
    public MonthlyGasProductionDeliveryScheduleController(IGenericService<MonthlyGasProductionDeliverySchedule> genericService, ILogger<MonthlyGasProductionDeliveryScheduleController> logger) : base(genericService, logger)
    {
    }
}

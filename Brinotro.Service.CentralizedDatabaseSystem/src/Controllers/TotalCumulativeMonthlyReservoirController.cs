/*
 * Adds no actions of its own for TotalCumulativeMonthlyReservoir records. The constructor only
 * forwards the injected generic service and logger to ODataGenericControllerBase, typed with a
 * long key.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class TotalCumulativeMonthlyReservoirController : ODataGenericControllerBase<TotalCumulativeMonthlyReservoir, long>
{
    public TotalCumulativeMonthlyReservoirController(IGenericService<TotalCumulativeMonthlyReservoir> genericService, ILogger<TotalCumulativeMonthlyReservoirController> logger)
        : base(genericService, logger)
    {
    }
}

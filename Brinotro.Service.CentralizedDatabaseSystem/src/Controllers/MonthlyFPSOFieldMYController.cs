/*
 * Gives MonthlyFPSOFieldMY records their OData endpoints entirely through
 * ODataGenericControllerBase with long as the second type argument; the constructor only forwards
 * the generic service and logger.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class MonthlyFPSOFieldMYController : ODataGenericControllerBase<MonthlyFPSOFieldMY, long>
{
    public MonthlyFPSOFieldMYController(IGenericService<MonthlyFPSOFieldMY> genericService, ILogger<MonthlyFPSOFieldMYController> logger) : base(genericService, logger)
    {
    }
}

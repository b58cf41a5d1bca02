/*
 * Serves MonthlyHIPFieldMY records through ODataGenericControllerBase with long as the second type
 * argument; the constructor just forwards its two dependencies.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class MonthlyHIPFieldMYController : ODataGenericControllerBase<MonthlyHIPFieldMY, long>
{
    public MonthlyHIPFieldMYController(IGenericService<MonthlyHIPFieldMY> genericService, ILogger<MonthlyHIPFieldMYController> logger) : base(genericService, logger)
    {
    }
}

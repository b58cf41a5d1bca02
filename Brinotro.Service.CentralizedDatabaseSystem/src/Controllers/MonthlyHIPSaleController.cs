/*
 * Serves MonthlyHIPSale records through ODataGenericControllerBase with long as the second type
 * argument, inheriting all actions and only forwarding service and logger.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class MonthlyHIPSaleController : ODataGenericControllerBase<MonthlyHIPSale, long>
{
    public MonthlyHIPSaleController(IGenericService<MonthlyHIPSale> genericService, ILogger<MonthlyHIPSaleController> logger) : base(genericService, logger)
    {
    }
}

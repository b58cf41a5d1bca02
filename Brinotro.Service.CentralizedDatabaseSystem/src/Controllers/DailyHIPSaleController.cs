/*
 * Publishes DailyHIPSale records over OData with a long key. The class body is empty, so its
 * endpoints are those of ODataGenericControllerBase, given the injected service and logger.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyHIPSaleController(
    IGenericService<DailyHIPSale> genericService,
    ILogger<DailyHIPSaleController> logger) : ODataGenericControllerBase<DailyHIPSale, long>(genericService, logger)
{
}

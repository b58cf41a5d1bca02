/*
 * Exposes DailyFPSOSale through the shared ODataGenericControllerBase, closed over the entity and
 * long. Every endpoint comes from that base, which receives the injected generic service and a
 * logger typed to this controller.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
	public class DailyFPSOSaleController : ODataGenericControllerBase<DailyFPSOSale, long>
	{
		public DailyFPSOSaleController(IGenericService<DailyFPSOSale> genericService, ILogger<DailyFPSOSaleController> logger) : base(genericService, logger)
		{
		}
	}
}

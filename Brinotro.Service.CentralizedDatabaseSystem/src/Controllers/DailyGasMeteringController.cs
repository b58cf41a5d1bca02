/*
 * Makes DailyGasMetering reachable as an OData resource by deriving from
 * ODataGenericControllerBase with long as its second type argument. The constructor only forwards
 * the injected service and a controller-typed logger to that base.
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
	public class DailyGasMeteringController : ODataGenericControllerBase<DailyGasMetering, long>
	{
		public DailyGasMeteringController(IGenericService<DailyGasMetering> genericService, ILogger<DailyGasMeteringController> logger) : base(genericService, logger)
		{
		}
	}
}

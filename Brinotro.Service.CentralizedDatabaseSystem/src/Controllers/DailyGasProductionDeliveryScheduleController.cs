/*
 * Provides the OData controller for DailyGasProductionDeliverySchedule by inheriting
 * ODataGenericControllerBase with the entity as its only type argument. The sibling controllers
 * also pass long. The injected service and logger go straight to the base, and the class adds
 * nothing of its own.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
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
	public class DailyGasProductionDeliveryScheduleController : ODataGenericControllerBase<DailyGasProductionDeliverySchedule>
	{
		public DailyGasProductionDeliveryScheduleController(IGenericService<DailyGasProductionDeliverySchedule> genericService, ILogger<DailyGasProductionDeliveryScheduleController> logger) : base(genericService, logger)
		{
		}
	}
}

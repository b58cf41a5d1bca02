/*
 * Serves OData CRUD endpoints for Well entities keyed by long, all inherited from
 * ODataGenericControllerBase. This class only hands the generic service and logger to the base.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;

using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class WellController : ODataGenericControllerBase<Well, long>
    {
        public WellController(IGenericService<Well> genericService, Microsoft.Extensions.Logging.ILogger<WellController> logger)
            : base(genericService, logger)
        {
        }
    }
}

/*
 * Serves OData CRUD endpoints for WellTestValidation entities keyed by long. Routing and actions
 * come entirely from ODataGenericControllerBase, which receives this class's injected generic
 * service and logger.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;

using Microsoft.AspNetCore.Mvc;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class WellTestValidationController : ODataGenericControllerBase<WellTestValidation, long>
    {
        public WellTestValidationController(IGenericService<WellTestValidation> genericService, Microsoft.Extensions.Logging.ILogger<WellTestValidationController> logger)
            : base(genericService, logger)
        {
        }
    }
}

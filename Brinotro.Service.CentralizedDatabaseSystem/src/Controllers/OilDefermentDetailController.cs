/*
 * Exposes OilDefermentDetail records over OData through the one-argument
 * ODataGenericControllerBase, whose actions it inherits while its constructor forwards the service
 * and logger.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class OilDefermentDetailController : ODataGenericControllerBase<OilDefermentDetail>
{
    public OilDefermentDetailController(IGenericService<OilDefermentDetail> genericService, ILogger<OilDefermentDetailController> logger) : base(genericService, logger)
    {
    }
}

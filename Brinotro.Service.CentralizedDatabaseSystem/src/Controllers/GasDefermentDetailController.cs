/*
 * Serves GasDefermentDetail entities through the single-argument form of the shared generic OData
 * controller base, which names no key type here.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class GasDefermentDetailController : ODataGenericControllerBase<GasDefermentDetail>
{
    public GasDefermentDetailController(IGenericService<GasDefermentDetail> genericService, ILogger<GasDefermentDetailController> logger) : base(genericService, logger)
    {
    }
}

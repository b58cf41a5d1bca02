/*
 * Exposes DesignatedApproverConfiguration records through the shared generic OData controller
 * base. This class only fixes the entity type and passes the injected generic service and logger
 * to that base.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.EPRF.Domain.Approvals;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.EPRF.Controllers
{
    public class DesignatedApproverConfigurationController : ODataGenericControllerBase<DesignatedApproverConfiguration>
    {
        public DesignatedApproverConfigurationController(IGenericService<DesignatedApproverConfiguration> genericService, ILogger<DesignatedApproverConfigurationController> logger)
            : base(genericService, logger)
        {
        }
    }
}

/*
 * Gives daily production operations report recipients the OData endpoints of the generic base
 * controller, using its single-type-argument form and handing it the injected service and logger.
 */
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyProductionOperationsReportRecipientController : ODataGenericControllerBase<
    DailyProductionOperationsReportRecipient>
{
    public DailyProductionOperationsReportRecipientController(
        Core.Domain.OData.Services.IGenericService<DailyProductionOperationsReportRecipient> genericService,
        ILogger<DailyProductionOperationsReportRecipientController> logger) : base(genericService, logger)
    {
    }
}

/*
 * Gives daily production operations reports the OData endpoints of the generic base controller,
 * passing the entity type twice with long between as its type arguments, plus the injected service
 * and logger.
 */
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyProductionOperationsReportController : ODataGenericControllerBase<
    DailyProductionOperationsReport,
    long,
    DailyProductionOperationsReport>
{
    public DailyProductionOperationsReportController(
        Core.Domain.OData.Services.IGenericService<DailyProductionOperationsReport> genericService,
        ILogger<DailyProductionOperationsReportController> logger) : base(genericService, logger)
    {
    }
}

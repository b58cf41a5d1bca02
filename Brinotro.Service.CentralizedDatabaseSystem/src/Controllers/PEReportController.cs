/*
 * Provides PEReport OData endpoints by inheriting every action from ODataGenericControllerBase,
 * with PEReport as both the first and third type argument.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Extensions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class PEReportController : ODataGenericControllerBase<PEReport, long, PEReport>
{
    /// <summary>
    /// The logger's category type is the base class, so its entries appear under that name rather
    /// than PEReportController.
    /// </summary>
    public PEReportController(IGenericService<PEReport> genericService, ILogger<ODataGenericControllerBase<PEReport, long, PEReport>> logger) : base(genericService, logger)
    {
    }
}

/*
 * Declares no actions of its own: it only forwards the injected HIPLabReport service and logger to
 * ODataGenericControllerBase, closed over HIPLabReport with long keys, so every endpoint and its
 * behavior come from that base class.
 */
using System.ComponentModel.DataAnnotations;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.Extensions.Logging;
using Microsoft.EntityFrameworkCore;
using Brinotro.Core.ServiceCore.Controllers;
using Microsoft.AspNetCore.OData.Deltas;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers
{
    public class HIPLabReportController : ODataGenericControllerBase<HIPLabReport, long, HIPLabReport>
    {
        public HIPLabReportController(IGenericService<HIPLabReport> genericService, ILogger<HIPLabReportController> logger) : base(genericService, logger)
        {
        }
    }
}

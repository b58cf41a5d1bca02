/*
 * Serves DailyHIPFieldD records, keyed by long, through the shared ODataGenericControllerBase; the
 * constructor only passes the injected generic service and logger to that base, and the class adds
 * no actions.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System.ComponentModel.DataAnnotations;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyHIPFieldDController : ODataGenericControllerBase<DailyHIPFieldD, long>
{
    public DailyHIPFieldDController(IGenericService<DailyHIPFieldD> genericService, ILogger<DailyHIPFieldDController> logger) : base(genericService, logger)
    {
    }
}

/*
 * Exposes AcceptedWellTestValidation records, keyed by long, through the shared generic OData
 * controller base. The constructor only forwards the injected generic service and this
 * controller's typed logger, so every endpoint and its behaviour come from the base class.
 */
using System.Security.Claims;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class AcceptedWellTestValidationController : ODataGenericControllerBase<AcceptedWellTestValidation, long>
{
    public AcceptedWellTestValidationController(IGenericService<AcceptedWellTestValidation> genericService,
    ILogger<AcceptedWellTestValidationController> logger) : base(genericService, logger)
    {
    }
}

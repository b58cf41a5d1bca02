/*
 * An empty abstract base whose attributes give every derived controller the api/[controller]
 * route, API version 1.0, JSON responses, and documented BrinotroProblemDetails bodies for 400,
 * 404, 409 and 500.
 */
namespace Brinotro.Service.ManagementOfChange.Controllers;

using Brinotro.Core.ServiceCore.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Routing.Controllers;

/// <summary>
/// The [controller] token takes the derived class name without the Controller suffix, so
/// DefaultApproverController is served under api/DefaultApprover.
/// </summary>
[Route("api/[controller]")]
[ApiController]
[ApiVersion("1.0")]
[Produces("application/json")]
[ProducesResponseType(typeof(BrinotroProblemDetails), StatusCodes.Status400BadRequest)]
[ProducesResponseType(typeof(BrinotroProblemDetails), StatusCodes.Status404NotFound)]
[ProducesResponseType(typeof(BrinotroProblemDetails), StatusCodes.Status409Conflict)]
[ProducesResponseType(typeof(BrinotroProblemDetails), StatusCodes.Status500InternalServerError)]
public abstract class ODataControllerBase : ODataController
{
}

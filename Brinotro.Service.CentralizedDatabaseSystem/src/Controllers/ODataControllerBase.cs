/*
 * Common base for the hand-written OData controllers: subclasses inherit the api/[controller]
 * route, JSON output, API version 1.0, ApiController's automatic 400 on invalid models, and
 * documented BrinotroProblemDetails bodies for 400, 404, 409 and 500.
 */
using Brinotro.Core.ServiceCore.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using System.Net;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

[ApiController]
[Produces("application/json")]
[ApiVersion("1.0")]
[Route("api/[controller]")]
[ProducesResponseType(typeof(BrinotroProblemDetails), (int)HttpStatusCode.BadRequest)]
[ProducesResponseType(typeof(BrinotroProblemDetails), (int)HttpStatusCode.NotFound)]
[ProducesResponseType(typeof(BrinotroProblemDetails), (int)HttpStatusCode.Conflict)]
[ProducesResponseType(typeof(BrinotroProblemDetails), (int)HttpStatusCode.InternalServerError)]
public abstract class ODataControllerBase : ODataController
{
    /// <summary>
    /// Header name and value a client sends to get the entity back in the response body.
    /// </summary>
    protected const string HeaderPrefer = "Prefer";
    protected const string HeaderValueReturnRepresentation = "return=representation";
}

/*
 * Exposes one GET action that passes a purchase order number from the query string to the injected
 * service's receipt-status lookup and returns the string it produces.
 */
using Brinotro.Core.ServiceCore.Models;
using Brinotro.Service.EPRF.Domain.Maximo;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace Brinotro.Service.EPRF.Controllers
{
    [ApiController]
    [Produces("application/json")]
    [ApiVersion("1.0")]
    [Route("api/[controller]")]
    [ProducesResponseType(statusCode: 400, type: typeof(BrinotroProblemDetails))]//Bad Request
    [ProducesResponseType(statusCode: 404, type: typeof(BrinotroProblemDetails))]//Not Found
    [ProducesResponseType(statusCode: 409, type: typeof(BrinotroProblemDetails))]//Conflict
    [ProducesResponseType(statusCode: 500, type: typeof(BrinotroProblemDetails))]//Internal Server Error
    public class MaximoController : Controller
    {
        private readonly IMaximoService MaximoService;
        public MaximoController(IMaximoService MaximoService)
        {
            this.MaximoService = MaximoService;
        }

        [HttpGet]
        [ProducesResponseType(statusCode: StatusCodes.Status200OK, type: typeof(string))]
        public Task<string> GetMaxPOReceiptStatusAsync([FromQuery][Required] string PONum)
        {
            // The service task is returned without awaiting, so no extra async step wraps it.
            return MaximoService.GetMaxPOReceiptStatusAsync(PONum);
        }
    }
}

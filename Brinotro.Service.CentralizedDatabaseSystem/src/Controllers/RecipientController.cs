/*
 * Serves recipients through the generic OData controller base with a long key. All behaviour lives
 * in that base, which receives the injected generic service and a logger typed to this controller.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Recipients;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Deltas;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class RecipientController : ODataGenericControllerBase<Recipient, long>
{
    public RecipientController(
        IGenericService<Recipient> genericService, ILogger<RecipientController> logger
        ) : base(genericService, logger)
    {
    }
}

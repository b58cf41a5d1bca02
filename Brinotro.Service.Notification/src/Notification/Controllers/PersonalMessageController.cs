/*
 * Exposes PersonalMessage entities, keyed by Guid, through the same generic OData controller base
 * as the Message controller, and adds nothing of its own.
 */
using System;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Notification.Domain.PersonalMessages;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.Notification.Controllers
{
    public class PersonalMessageController : ODataGenericControllerBase<PersonalMessage, Guid>
    {
        /// <summary>
        /// Passes the injected service and logger straight to the base constructor.
        /// </summary>
        public PersonalMessageController(
            IGenericService<PersonalMessage> genericService,
            ILogger<PersonalMessageController> logger)
            : base(genericService, logger)
        { }
    }
}

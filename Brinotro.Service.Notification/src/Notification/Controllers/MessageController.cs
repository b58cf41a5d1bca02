/*
 * Exposes Message entities, keyed by Guid, through the generic OData controller base, which
 * supplies all the behaviour this class has.
 */
using System;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Notification.Domain.PersonalMessages;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.Notification.Controllers
{
    public class MessageController : ODataGenericControllerBase<Message, Guid>
    {
        /// <summary>
        /// Only forwards the injected generic service and logger to the base; no other setup
        /// happens.
        /// </summary>
        public MessageController(
            IGenericService<Message> genericService,
            ILogger<MessageController> logger)
            : base(genericService, logger)
        { }
    }
}

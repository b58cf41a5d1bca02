/*
 * Exposes a POST endpoint at the SendMessage route that pushes a fixed message through the
 * injected content-update hub client, with the client supplied by constructor injection.
 */
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.Notification.Domain.ContentUpdates;
using Brinotro.Service.Notification.Domain.Hubs;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace Brinotro.Service.DataExtractor.Controllers
{
    public class DebugController : ODataControllerBase
    {
        private readonly IGenericHubClient<ContentUpdateHub> contentUpdateHubClient;
        public DebugController(IGenericHubClient<ContentUpdateHub> contentUpdateHubClient)
        {
            this.contentUpdateHubClient = contentUpdateHubClient;
        }
        [HttpPost("SendMessage")]
        public Task SendMessageAsync()
        {
            // Both arguments are fixed strings, so every call sends the same pair whatever the
            // request holds; the task is returned without awaiting, so a send failure surfaces
            // through ASP.NET Core's handling of that task.
            return contentUpdateHubClient.SendMessageAsync("DailyPowerGenerationAndDistribution", "asdsa");
        }
    }
}

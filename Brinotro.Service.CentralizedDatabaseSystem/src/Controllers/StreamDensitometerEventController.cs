/*
 * Declares no actions of its own for StreamDensitometerEvent records. Its constructor hands the
 * injected generic service and logger to ODataGenericControllerBase, typed with a long key.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class StreamDensitometerEventController : ODataGenericControllerBase<StreamDensitometerEvent, long>
{
    public StreamDensitometerEventController(IGenericService<StreamDensitometerEvent> genericService, ILogger<StreamDensitometerEventController> logger) 
        : base(genericService, logger)
    {
    }
}

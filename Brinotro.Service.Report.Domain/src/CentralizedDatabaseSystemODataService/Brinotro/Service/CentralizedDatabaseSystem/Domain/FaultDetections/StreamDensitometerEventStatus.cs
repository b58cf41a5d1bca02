/*
 * Undefined (0) is the default, and OutOfRange (1) is the only named event.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    public enum StreamDensitometerEventStatus
    {
        Undefined,
        OutOfRange,
    }
}

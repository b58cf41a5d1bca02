/*
 * Undefined is 0, so an unset stream status is neither Online (1) nor Offline (2).
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    public enum StreamStatus
    {
        Undefined,
        Online,
        Offline
    }
}

/*
 * Online state of a stream; Undefined is the zero default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;

public enum StreamStatus
{
    Undefined,
    Online,
    Offline
}

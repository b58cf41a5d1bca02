/*
 * States of a fault detection task; Undefined is the zero default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;

public enum FaultDetectionTaskStatus
{
    Undefined,
    Pending,
    InProgress
}

/*
 * States of a stream densitometer event; Undefined is the zero default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;

public enum StreamDensitometerEventStatus
{
    Undefined,
    OutOfRange
}

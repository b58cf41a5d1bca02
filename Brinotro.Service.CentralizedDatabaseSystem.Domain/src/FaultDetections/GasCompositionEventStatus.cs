/*
 * States of a gas composition event; Undefined is the zero default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;

public enum GasCompositionEventStatus
{
    Undefined,
    TotalValueOutOfRange
}

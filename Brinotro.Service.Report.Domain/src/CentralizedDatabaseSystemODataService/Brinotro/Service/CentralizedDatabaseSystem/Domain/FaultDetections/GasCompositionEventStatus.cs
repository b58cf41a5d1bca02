/*
 * Undefined (0) is the default, and TotalValueOutOfRange (1) is the only named event.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    public enum GasCompositionEventStatus
    {
        Undefined,
        TotalValueOutOfRange,
    }
}

/*
 * Undefined (0) is the default, and ComponentFreeze (1) is the only named event.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    public enum GasChromatographyAnomalyEventStatus
    {
        Undefined,
        ComponentFreeze,
    }
}

/*
 * States of a gas chromatography anomaly event; Undefined is the default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;

public enum GasChromatographyAnomalyEventStatus
{
    Undefined,
    ComponentFreeze
}

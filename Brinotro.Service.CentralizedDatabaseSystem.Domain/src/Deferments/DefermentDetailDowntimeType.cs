/*
 * Downtime type codes for a deferment detail; PD1 is the zero default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public enum DefermentDetailDowntimeType
{
    PD1,
    PD2,
    PD3,
    UPD1,
    UPD2
}

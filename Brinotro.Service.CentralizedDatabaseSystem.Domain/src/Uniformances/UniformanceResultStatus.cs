/*
 * Uniformance check outcomes; an unset value reads as UniformanceError.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;

public enum UniformanceResultStatus
{
    UniformanceError,

    NotInTolerance,

    WithinTolerance,

    EmptyResult
}

/*
 * Four uniformance result outcomes; UniformanceError is 0 and EmptyResult is 3.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;

public enum UniformanceResultStatus
{
    UniformanceError,
    
    NotInTolerance,

    WithinTolerance,

    EmptyResult
}

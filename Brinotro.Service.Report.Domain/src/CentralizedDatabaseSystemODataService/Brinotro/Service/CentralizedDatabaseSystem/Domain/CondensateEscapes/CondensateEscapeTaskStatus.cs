/*
 * Task states in which Undefined (0) is the default, followed by Pending (1) and InProgress (2).
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes
{
    public enum CondensateEscapeTaskStatus
    {
        Undefined,
        Pending,
        InProgress,
    }
}

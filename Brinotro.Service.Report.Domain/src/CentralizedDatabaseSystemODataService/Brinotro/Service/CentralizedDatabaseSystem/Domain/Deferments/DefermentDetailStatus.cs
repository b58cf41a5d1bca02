/*
 * Open is 0 and so the default; Closed is 1.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    public enum DefermentDetailStatus
    {
        Open,
        Closed
    }
}

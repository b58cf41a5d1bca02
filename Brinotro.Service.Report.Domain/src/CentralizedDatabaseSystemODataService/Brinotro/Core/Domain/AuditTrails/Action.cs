/*
 * Audit trail action kinds, with None as the zero value ahead of Create, Update and Delete.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Core.Domain.AuditTrails
{
    public enum Action
    {
        None,
        Create,
        Update,
        Delete
    }
}

/*
 * Contract for running a migration asynchronously, with no inputs and no result.
 */
namespace Brinotro.Service.ActionCentre.Domain.Migrations
{
    public interface IMigrationManager
    {
        Task MigrateAsync();
    }
}

/*
 * Runs migrations asynchronously; it takes no input and returns no result.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;

public interface IMigrationManager
{
    Task MigrateAsync();
}

/*
 * States of a migration run; None is the zero default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;

public enum MigrationStatus
{
    None,
    InProgress,
    Success,
    Fail
}

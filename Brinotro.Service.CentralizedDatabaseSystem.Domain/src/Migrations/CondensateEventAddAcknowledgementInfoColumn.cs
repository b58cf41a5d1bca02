/*
 * Adds a nullable jsonb AcknowledgementInfo column to the CondensateMeteringEvent table by running
 * raw PostgreSQL over its own Npgsql connection, not through the unit of work. The "Database"
 * connection string may be rewritten with the host environment name before the connection opens.
 * The IF EXISTS and IF NOT EXISTS clauses let a rerun, or a missing table, finish without error.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Npgsql;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;

public class CondensateEventAddAcknowledgementInfoColumn
{
    public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
    {
        var configuration = serviceProvider.GetRequiredService<IConfiguration>();
        var environment = serviceProvider.GetRequiredService<IHostEnvironment>();
        var environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();

        var connectionString = configuration.GetConnectionString("Database");

        // Only an explicit true changes the string. The pattern captures the Database= key and its
        // value up to the next semicolon, so that value can be adjusted using the environment
        // name.
        if (environmentConfigurations.Value.IsAddEnvironmentPostFix == true)
        {
            connectionString =
                connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", environment.EnvironmentName);
        }

        await using var connection = new NpgsqlConnection(connectionString);

        const string sql = """
ALTER TABLE IF EXISTS public."CondensateMeteringEvent"
    ADD COLUMN IF NOT EXISTS "AcknowledgementInfo" jsonb;
""";

        await using var m_createdb_cmd = new NpgsqlCommand(sql, connection);
        await connection.OpenAsync();
        await m_createdb_cmd.ExecuteNonQueryAsync();
        await connection.CloseAsync();
        serviceProvider.GetRequiredService<ILogger<CondensateEventAddAcknowledgementInfoColumn>>().LogInformation("CondensateEventAddAcknowledgementInfoColumn completed.");
        return true;

    }
}

/*
 * Creates two descending btree indexes, with nulls first, on the StartTime and EndTime columns of
 * CondensateMeteringEvent. Both indexes turn off deduplicate_items and use the default tablespace.
 * The connection string is built the same way as in the other raw-SQL migrations: it is read from
 * configuration and, when the flag is set, adjusted with the environment name. Completion is then
 * logged and true returned.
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

public class CondensateMeteringEventAddIndexes
{
    public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
    {
        var configuration = serviceProvider.GetRequiredService<IConfiguration>();
        var environment = serviceProvider.GetRequiredService<IHostEnvironment>();
        var environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();

        var connectionString = configuration.GetConnectionString("Database");

        // Any value other than true leaves the configured connection string unchanged.
        if (environmentConfigurations.Value.IsAddEnvironmentPostFix == true)
        {
            connectionString =
                connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", environment.EnvironmentName);
        }

        await using var connection = new NpgsqlConnection(connectionString);

// Both statements travel in one command text. IF NOT EXISTS only checks the index name, so an
// existing index with that name is kept even if its definition differs.
const string sql = """
CREATE INDEX IF NOT EXISTS "IX_CondensateMeteringEvent_StartTime"
    ON public."CondensateMeteringEvent" USING btree
    ("StartTime" DESC NULLS FIRST)
    WITH (deduplicate_items=False)
	TABLESPACE pg_default;

CREATE INDEX IF NOT EXISTS "IX_CondensateMeteringEvent_EndTime"
    ON public."CondensateMeteringEvent" USING btree
    ("EndTime" DESC NULLS FIRST)
    WITH (deduplicate_items=False)
	TABLESPACE pg_default;
""";

await using var m_createdb_cmd = new NpgsqlCommand(sql, connection);
        await connection.OpenAsync();
        await m_createdb_cmd.ExecuteNonQueryAsync();
        await connection.CloseAsync();
        serviceProvider.GetRequiredService<ILogger<CondensateMeteringEventAddIndexes>>().LogInformation("CondensateMeteringEventAddIndexes completed.");
        return true;
    }
}

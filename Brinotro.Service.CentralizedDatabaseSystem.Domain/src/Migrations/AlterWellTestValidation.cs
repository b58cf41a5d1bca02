/*
 * Adds a test name and test start and end times to the well test validation table, and puts a
 * plain index on the test name. Like the other migrations here, it derives the connection string
 * from configuration and the environment, sends the whole script as one command over a new
 * connection, closes it and logs completion.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Npgsql;
using System;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations
{
    public class AlterWellTestValidation
    {
        public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
        {
            var configuration = serviceProvider.GetRequiredService<IConfiguration>();
            var environment = serviceProvider.GetRequiredService<IHostEnvironment>();
            var environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();

            var connectionString = configuration.GetConnectionString("Database");
            if (environmentConfigurations.Value.IsAddEnvironmentPostFix)
            {
                // When the flag is set, the extension receives the environment name and a pattern
                // whose second group matches the database name value up to the next semicolon.
                connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", environment.EnvironmentName);
            }

            var connection = new NpgsqlConnection(connectionString);

            // The new index is non-unique because several validations may share one test name.
            // TestStartTime and TestEndTime are interval columns with no default, so existing rows
            // hold NULL there. Every step uses IF NOT EXISTS, so running the script again changes
            // nothing.
            var query = @"ALTER TABLE IF EXISTS public.""WellTestValidation""
    ADD COLUMN IF NOT EXISTS ""WellTestName"" character varying(500) COLLATE pg_catalog.""default"" DEFAULT ''::character varying;

ALTER TABLE IF EXISTS public.""WellTestValidation""
    ADD COLUMN IF NOT EXISTS ""TestStartTime"" interval;

ALTER TABLE IF EXISTS public.""WellTestValidation""
    ADD COLUMN IF NOT EXISTS ""TestEndTime"" interval;

CREATE INDEX IF NOT EXISTS ""IX_WellTestValidation_WellTestName""
    ON public.""WellTestValidation"" USING btree
    (""WellTestName"" COLLATE pg_catalog.""default"" ASC NULLS LAST)
    TABLESPACE pg_default;";

            // The four statements go out in one command, so the call below runs them in the order
            // written and returns only once all have finished or one has failed.
            var m_createdb_cmd = new NpgsqlCommand(query, connection);

            await connection.OpenAsync();

            // If the table does not exist, the three ALTER statements are skipped with a notice,
            // but CREATE INDEX fails. The exception then propagates, and neither the log line nor
            // the true result is reached.
            await m_createdb_cmd.ExecuteNonQueryAsync();

            await connection.CloseAsync();

            serviceProvider.GetRequiredService<ILogger<AlterWellTestValidation>>().LogInformation("AlterWellTestValidation completed.");

            return true;
        }
    }
}

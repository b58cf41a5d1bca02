/*
 * Adds a test-name column to the daily well test table and replaces its unique index on well and
 * date with one that also covers the test name. The connection string comes from configuration,
 * the script runs as one command on a new connection, and completion is logged.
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
    public class AlterDailyWellTest
    {
        public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
        {
            var configuration = serviceProvider.GetRequiredService<IConfiguration>();
            var environment = serviceProvider.GetRequiredService<IHostEnvironment>();
            var environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();

            // The pattern passed below captures the Database= key in its first group and the value
            // up to the next semicolon in its second, for example cds in
            // Host=h;Database=cds;Port=5432.
            var connectionString = configuration.GetConnectionString("Database");
            if (environmentConfigurations.Value.IsAddEnvironmentPostFix)
            {
                connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", environment.EnvironmentName);
            }

            var connection = new NpgsqlConnection(connectionString);

            // Existing rows get '' as the test name, so uniqueness until they are filled in rests
            // on well name and date as before. The old index is dropped first because keeping it
            // would still allow only one test per well per day, whatever the test name.
            var query = @"ALTER TABLE IF EXISTS public.""DailyWellTest""
    ADD COLUMN IF NOT EXISTS ""WellTestName"" character varying(500) COLLATE pg_catalog.""default"" DEFAULT ''::character varying;

-- Index: IX_DailyWellTest_WellName_Date

 DROP INDEX IF EXISTS public.""IX_DailyWellTest_WellName_Date"";

CREATE UNIQUE INDEX IF NOT EXISTS ""IX_DailyWellTest_WellName_WellTestName_Date""
    ON public.""DailyWellTest"" USING btree
    (""WellName"" COLLATE pg_catalog.""default"" ASC NULLS LAST, ""WellTestName"" COLLATE pg_catalog.""default"" ASC NULLS LAST, ""Date"" ASC NULLS LAST)
    TABLESPACE pg_default;";

            var m_createdb_cmd = new NpgsqlCommand(query, connection);

            // The connection must be open before the command runs. A failure here or in the script
            // throws, so problems surface as exceptions and the method never returns false.
            await connection.OpenAsync();

            // Each statement is guarded by IF EXISTS or IF NOT EXISTS, so a second run changes
            // nothing. If the table is missing, the ALTER and DROP are skipped, but CREATE INDEX
            // raises an error.
            await m_createdb_cmd.ExecuteNonQueryAsync();

            await connection.CloseAsync();

            serviceProvider.GetRequiredService<ILogger<AlterDailyWellTest>>().LogInformation("AlterDailyWellTest completed.");

            return true;
        }
    }
}

/*
 * Adds a WellTestName text column to the DailyRawWellTest table and replaces its unique index with
 * one that also covers that column. The connection is built the same way as in the other
 * migrations here: configured connection string, optional environment postfix, open, execute,
 * close, then log.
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
    public class AlterDailyRawWellTest
    {
        public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
        {
            var configuration = serviceProvider.GetRequiredService<IConfiguration>();
            var environment = serviceProvider.GetRequiredService<IHostEnvironment>();
            var environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();

            var connectionString = configuration.GetConnectionString("Database");
            // With the option on, the Database= value in the connection string is rewritten using
            // the environment name before connecting.
            if (environmentConfigurations.Value.IsAddEnvironmentPostFix)
            {
                connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", environment.EnvironmentName);
            }

            var connection = new NpgsqlConnection(connectionString);

            // The column must be added before the new index refers to it. Existing rows receive
            // the default empty string, so they all share WellTestName '' in the new key. Widening
            // the key lets two rows with the same well, date, start time and end time coexist when
            // their test names differ. The two indexes have different names and use IF EXISTS or
            // IF NOT EXISTS, so a second run changes nothing.
            var query = @"ALTER TABLE IF EXISTS public.""DailyRawWellTest""
    ADD COLUMN IF NOT EXISTS ""WellTestName"" character varying(500) COLLATE pg_catalog.""default"" DEFAULT ''::character varying;

-- Index: IX_DailyRawWellTest_WellName_Date_TestStartTime_TestEndTime

DROP INDEX IF EXISTS public.""IX_DailyRawWellTest_WellName_Date_TestStartTime_TestEndTime"";

CREATE UNIQUE INDEX IF NOT EXISTS ""IX_DailyRawWellTest_WellName_WellTestName_Date_TestStartTime_TestEndTime""
    ON public.""DailyRawWellTest"" USING btree
    (""WellName"" COLLATE pg_catalog.""default"" ASC NULLS LAST, ""WellTestName"" COLLATE pg_catalog.""default"" ASC NULLS LAST, ""Date"" ASC NULLS LAST, ""TestStartTime"" ASC NULLS LAST, ""TestEndTime"" ASC NULLS LAST)
    TABLESPACE pg_default;";

            var m_createdb_cmd = new NpgsqlCommand(query, connection);

            await connection.OpenAsync();

            await m_createdb_cmd.ExecuteNonQueryAsync();

            await connection.CloseAsync();

            serviceProvider.GetRequiredService<ILogger<AlterDailyRawWellTest>>().LogInformation("AlterDailyRawWellTest completed.");

            // Returns true once the SQL has run; a failure throws instead of returning false.
            return true;
        }
    }
}

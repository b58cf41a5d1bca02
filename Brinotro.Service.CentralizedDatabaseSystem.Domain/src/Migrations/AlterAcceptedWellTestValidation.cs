/*
 * Extends the AcceptedWellTestValidation table with a WellTestName text column and the interval
 * columns TestStartTime and TestEndTime, plus a B-tree index on WellTestName. MigrateAsync builds
 * the connection string the same way as the other migration, with an optional environment suffix
 * on the database name, runs the SQL batch once and logs completion. The IF EXISTS and IF NOT
 * EXISTS guards let a rerun skip objects that already exist.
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
    public class AlterAcceptedWellTestValidation
    {
        public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
        {
            var environment = serviceProvider.GetRequiredService<IHostEnvironment>();
            var environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();
            var connectionString = serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString("Database");
            if (environmentConfigurations.Value.IsAddEnvironmentPostFix)
            {
                connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", environment.EnvironmentName);
            }
            using var connection = new NpgsqlConnection(connectionString);

            // WellTestName defaults to '', so rows that exist when the column is added get an
            // empty string, not null. The two interval columns have no default and start null. The
            // index sorts ascending with nulls last.
            var sql = @"ALTER TABLE IF EXISTS public.""AcceptedWellTestValidation""
    ADD COLUMN IF NOT EXISTS ""WellTestName"" character varying(500) COLLATE pg_catalog.""default"" DEFAULT ''::character varying;

ALTER TABLE IF EXISTS public.""AcceptedWellTestValidation""
    ADD COLUMN IF NOT EXISTS ""TestStartTime"" interval;

ALTER TABLE IF EXISTS public.""AcceptedWellTestValidation""
    ADD COLUMN IF NOT EXISTS ""TestEndTime"" interval;

CREATE INDEX IF NOT EXISTS ""IX_AcceptedWellTestValidation_WellTestName""
    ON public.""AcceptedWellTestValidation"" USING btree
    (""WellTestName"" COLLATE pg_catalog.""default"" ASC NULLS LAST)
    TABLESPACE pg_default;
";
            // If execution throws, CloseAsync and the log line are skipped, but using var still
            // disposes the command and the connection.
            using var m_createdb_cmd = new NpgsqlCommand(sql, connection);
            await connection.OpenAsync();
            await m_createdb_cmd.ExecuteNonQueryAsync();
            await connection.CloseAsync();

            serviceProvider.GetRequiredService<ILogger<AlterAcceptedWellTestValidation>>().LogInformation("AlterAcceptedWellTestValidation completed.");
            return true;
        }
    }
}

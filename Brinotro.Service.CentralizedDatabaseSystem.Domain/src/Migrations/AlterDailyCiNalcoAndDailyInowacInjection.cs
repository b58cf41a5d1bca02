/*
 * Changes the column types of two daily injection tables to numeric(7, 2) and adds new numeric(7,
 * 2) columns to both, all as one SQL batch sent over a direct Npgsql connection. MigrateAsync
 * reads configuration, the host environment and environment options from the service provider, and
 * builds the connection string from them. It then opens the connection, runs the batch, closes the
 * connection and logs completion. No state is kept between calls, so each call repeats the whole
 * sequence.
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
    public class AlterDailyCiNalcoAndDailyInowacInjection
    {
        /// <summary>
        /// Any failure while opening the connection or running the SQL reaches the caller as an
        /// exception, so this method never returns false.
        /// </summary>
        public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
        {
            var configuration = serviceProvider.GetRequiredService<IConfiguration>();
            var hostEnvironment = serviceProvider.GetRequiredService<IHostEnvironment>();
            var configurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();

            var connectionString = configuration.GetConnectionString("Database");

            // When this option is on, the connection string is rewritten before use, so the batch
            // runs against whichever database the rewritten string names for the current
            // environment.
            if (configurations.Value.IsAddEnvironmentPostFix)
            {
                // The pattern captures the literal Database= key and its value up to the next
                // semicolon; in Host=h;Database=cds;Port=5432 the matched text is Database=cds,
                // which the extension rewrites using the environment name.
                connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", hostEnvironment.EnvironmentName);
            }

            var connection = new NpgsqlConnection(connectionString);

            // Each ALTER COLUMN ... TYPE numeric(7, 2) converts existing data, and that type holds
            // at most 99999.99: a stored 100000 makes PostgreSQL reject the conversion, and extra
            // decimals are rounded, so 1.235 becomes 1.24. Those statements have no IF EXISTS, so
            // a missing table raises an error. The ADD COLUMN IF NOT EXISTS statements skip
            // columns already present, so the batch can be run again.
            var query = @"ALTER TABLE public.""DailyCiNalco""
    ALTER COLUMN ""ToteTank"" TYPE numeric(7, 2);

ALTER TABLE public.""DailyCiNalco""
    ALTER COLUMN ""Drum"" TYPE numeric(7, 2);

ALTER TABLE IF EXISTS public.""DailyCiNalco""
    ADD COLUMN IF NOT EXISTS ""WellInjectionDeviation"" numeric(7, 2);

ALTER TABLE IF EXISTS public.""DailyCiNalco""
    ADD COLUMN IF NOT EXISTS ""TrunkLineInjectionDeviation"" numeric(7, 2);

ALTER TABLE IF EXISTS public.""DailyCiNalco""
    ADD COLUMN IF NOT EXISTS ""TotalInjectionTarget"" numeric(7, 2);

ALTER TABLE IF EXISTS public.""DailyCiNalco""
    ADD COLUMN IF NOT EXISTS ""TotalActualInjection"" numeric(7, 2);

ALTER TABLE IF EXISTS public.""DailyCiNalco""
    ADD COLUMN IF NOT EXISTS ""TotalInjectionDeviation"" numeric(7, 2);
	
ALTER TABLE public.""DailyInowacInjection""
    ALTER COLUMN ""Stock"" TYPE numeric(7, 2);

ALTER TABLE public.""DailyInowacInjection""
    ALTER COLUMN ""LevelDrop"" TYPE numeric(7, 2);
	
ALTER TABLE public.""DailyInowacInjection""
    ALTER COLUMN ""Target"" TYPE numeric(7, 2);
	
ALTER TABLE public.""DailyInowacInjection""
    ALTER COLUMN ""ActualInjection"" TYPE numeric(7, 2);

ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""YesterdayLevel"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""TodayLevel"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""ToteTank"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P1InletV2400V2500Target"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P1InletV2400V2500Actual"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P1InletV2400V2500Deviation"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P2AInletV2430Target"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P2AInletV2430Actual"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P2AInletV2430Deviation"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P3AInletV2200Target"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P3AInletV2200Actual"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P3AInletV2200Deviation"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P2BInletV2530Target"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P2BInletV2530Actual"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P2BInletV2530Deviation"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P3BInletV2200Target"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P3BInletV2200Actual"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""P3BInletV2200Deviation"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""TotalInjectionTarget"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""TotalInjectionActual"" numeric(7, 2);
	
ALTER TABLE IF EXISTS public.""DailyInowacInjection""
    ADD COLUMN IF NOT EXISTS ""TotalInjectionDeviation"" numeric(7, 2);";

            // The whole multi-statement text goes into one command, so every statement is sent
            // over this single connection.
            var m_createdb_cmd = new NpgsqlCommand(query, connection);

            // The connection must be opened before the command can execute; creating the command
            // does not open it.
            await connection.OpenAsync();

            await m_createdb_cmd.ExecuteNonQueryAsync();

            await connection.CloseAsync();

            // The logger is resolved only after the batch has succeeded, so a failed run leaves no
            // completion entry.
            serviceProvider.GetRequiredService<ILogger<AlterDailyCiNalcoAndDailyInowacInjection>>().LogInformation("AlterDailyCiNalcoAndDailyInowacInjection completed.");

            return true;
        }
    }
}

/*
 * Adds the columns HL13, HM6 and LA4, each numeric(12, 1), to the six PostgreSQL tables for daily
 * allocated and estimated well gas, condensate and water production. MigrateAsync reads the
 * "Database" connection string and, when configured, adjusts it with the host environment name. It
 * then runs all the ALTER TABLE statements as one command on a new connection and logs completion.
 * Each statement is guarded by IF EXISTS and IF NOT EXISTS, so a rerun skips columns already added
 * and a missing table gives a notice rather than an error.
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
    public class AddNewWellColumnsToAllocatedAndEstimatedWellProduction
    {
        public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
        {
            var configuration = serviceProvider.GetRequiredService<IConfiguration>();
            var hostEnvironment = serviceProvider.GetRequiredService<IHostEnvironment>();
            var environmentConfiguration = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();
            var connectionString = configuration.GetConnectionString("Database");
            // When IsAddEnvironmentPostFix is set, the extension gets a pattern capturing
            // "Database=" and the name up to the next semicolon, along with EnvironmentName, and
            // returns the string used from here on.
            if (environmentConfiguration.Value.IsAddEnvironmentPostFix)
            {
                connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", hostEnvironment.EnvironmentName);
            }
            // using var disposes the connection when the method exits, even if the command throws
            // before CloseAsync is reached.
            using var connection = new NpgsqlConnection(connectionString);

            // numeric(12, 1) allows 12 digits in all with one after the point, so the largest
            // value is 99999999999.9.
            var sql = @"ALTER TABLE IF EXISTS public.""DailyAllocatedWellGasProduction""
    ADD COLUMN IF NOT EXISTS ""HL13"" numeric(12, 1);

ALTER TABLE IF EXISTS public.""DailyAllocatedWellGasProduction""
    ADD COLUMN IF NOT EXISTS ""HM6"" numeric(12, 1);
	
ALTER TABLE IF EXISTS public.""DailyAllocatedWellGasProduction""
    ADD COLUMN IF NOT EXISTS ""LA4"" numeric(12, 1);
	
ALTER TABLE IF EXISTS public.""DailyAllocatedWellCondensateProduction""
    ADD COLUMN IF NOT EXISTS ""HL13"" numeric(12, 1);

ALTER TABLE IF EXISTS public.""DailyAllocatedWellCondensateProduction""
    ADD COLUMN IF NOT EXISTS ""HM6"" numeric(12, 1);
	
ALTER TABLE IF EXISTS public.""DailyAllocatedWellCondensateProduction""
    ADD COLUMN IF NOT EXISTS ""LA4"" numeric(12, 1);
	
ALTER TABLE IF EXISTS public.""DailyAllocatedWellWaterProduction""
    ADD COLUMN IF NOT EXISTS ""HL13"" numeric(12, 1);

ALTER TABLE IF EXISTS public.""DailyAllocatedWellWaterProduction""
    ADD COLUMN IF NOT EXISTS ""HM6"" numeric(12, 1);
	
ALTER TABLE IF EXISTS public.""DailyAllocatedWellWaterProduction""
    ADD COLUMN IF NOT EXISTS ""LA4"" numeric(12, 1);
	
ALTER TABLE IF EXISTS public.""DailyEstimatedWellGasProduction""
    ADD COLUMN IF NOT EXISTS ""HL13"" numeric(12, 1);

ALTER TABLE IF EXISTS public.""DailyEstimatedWellGasProduction""
    ADD COLUMN IF NOT EXISTS ""HM6"" numeric(12, 1);
	
ALTER TABLE IF EXISTS public.""DailyEstimatedWellGasProduction""
    ADD COLUMN IF NOT EXISTS ""LA4"" numeric(12, 1);
	
ALTER TABLE IF EXISTS public.""DailyEstimatedWellCondensateProduction""
    ADD COLUMN IF NOT EXISTS ""HL13"" numeric(12, 1);

ALTER TABLE IF EXISTS public.""DailyEstimatedWellCondensateProduction""
    ADD COLUMN IF NOT EXISTS ""HM6"" numeric(12, 1);
	
ALTER TABLE IF EXISTS public.""DailyEstimatedWellCondensateProduction""
    ADD COLUMN IF NOT EXISTS ""LA4"" numeric(12, 1);
	
ALTER TABLE IF EXISTS public.""DailyEstimatedWellWaterProduction""
    ADD COLUMN IF NOT EXISTS ""HL13"" numeric(12, 1);

ALTER TABLE IF EXISTS public.""DailyEstimatedWellWaterProduction""
    ADD COLUMN IF NOT EXISTS ""HM6"" numeric(12, 1);
	
ALTER TABLE IF EXISTS public.""DailyEstimatedWellWaterProduction""
    ADD COLUMN IF NOT EXISTS ""LA4"" numeric(12, 1);";
            // The whole multi-statement text is sent as a single command, so any PostgreSQL error
            // surfaces here as an exception from ExecuteNonQueryAsync.
            using var m_createdb_cmd = new NpgsqlCommand(sql, connection);
            await connection.OpenAsync();
            await m_createdb_cmd.ExecuteNonQueryAsync();
            await connection.CloseAsync();

            // This line is reached only after the batch succeeds; on failure the exception
            // propagates instead, so the method never returns false.
            serviceProvider.GetRequiredService<ILogger<AddNewWellColumnsToAllocatedAndEstimatedWellProduction>>().LogInformation("AddNewWellColumnsToAllocatedAndEstimatedWellProduction completed.");
            return true;
        }
    }
}

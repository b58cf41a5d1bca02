/*
 * Inserts one default fault-detection settings row into a PostgreSQL table with raw SQL. The
 * connection string comes from configuration, optionally rewritten with the host environment name,
 * then the row is written and completion is logged.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Npgsql;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations
{
    public class FaultDetectionUserConfigurationDataSeed
    {
        /// <summary>
        /// Migrations for FaultDetectionUserConfiguration table data seed.
        /// </summary>
        public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
        {
            var configurations = serviceProvider.GetRequiredService<IConfiguration>();
            var hostEnvConfigurations = serviceProvider.GetRequiredService<IHostEnvironment>();
            var environmentConfigurationOptions = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();

            var connectionString = configurations.GetConnectionString("Database");
            // When the option is set, the pattern captures the Database= key and its value up to
            // the next semicolon, and the environment name goes along to the rewrite.
            if (environmentConfigurationOptions.Value.IsAddEnvironmentPostFix)
            {
                connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix(@"(Database=)([^;]+)", hostEnvConfigurations.EnvironmentName);
            }
            var connection = new NpgsqlConnection(connectionString);

            // Doubled braces in the interpolated string become literal JSON braces and doubled
            // quotes become quoted identifiers; the text is cast to jsonb and both timestamps come
            // from the database clock.
            string sql = $@"INSERT INTO public.""FaultDetectionUserConfiguration"" (
    ""FaultDetectionSetting"", 
    ""CreatedAt"", 
    ""LastUpdatedAt""
) 
VALUES 
    (
        '{{
            ""NumberOfReadingsCheckForFreezeReadingEvent"": 5,
            ""ToleranceValueForOutOfRangeGasCompositionEvent"": 1,
            ""ThresholdValueForOutOfRangeStreamDensinometerEvent"": 5,
            ""ThresholdValueForRunningStreamCheck"": 100
        }}'::jsonb,
        CURRENT_TIMESTAMP,
        CURRENT_TIMESTAMP
    );";
            var m_createdb_cmd = new NpgsqlCommand(sql, connection);
            await connection.OpenAsync();
            // Plain insert with no conflict check, so each call adds another row.
            await m_createdb_cmd.ExecuteNonQueryAsync();
            await connection.CloseAsync();

            var logger = serviceProvider.GetRequiredService<ILogger<FaultDetectionUserConfigurationDataSeed>>();
            logger.LogInformation($"{nameof(FaultDetectionUserConfigurationDataSeed)} completed.");
            // Reached only after the insert succeeds; a failing open or execute throws instead.
            return true;
        }
    }
}

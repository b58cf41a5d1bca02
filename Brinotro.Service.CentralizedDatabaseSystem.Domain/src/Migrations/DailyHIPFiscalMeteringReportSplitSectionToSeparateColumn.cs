/*
 * Adds a nullable jsonb column, DailyMassComponentData, to the DailyHIPFiscalMeteringReport table
 * as one migration step. The configuration, host environment and environment options come from the
 * service provider. The connection string is read from the "Database" entry. When
 * IsAddEnvironmentPostFix is set, that string is passed to
 * ToConnectionStringWithEnvironmentPostFix with the environment name and a pattern matching its
 * Database= part. The step then opens a connection, runs the single statement, closes it and logs
 * completion.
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

public class DailyHIPFiscalMeteringReportSplitSectionToSeparateColumn
{
    public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
    {
        IConfiguration configuration = serviceProvider.GetRequiredService<IConfiguration>();
        IHostEnvironment hostEnvironment = serviceProvider.GetRequiredService<IHostEnvironment>();
        IOptions<EnvironmentConfigurations> environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();
        string? connectionString = configuration.GetConnectionString("Database");
        if (environmentConfigurations.Value.IsAddEnvironmentPostFix)
        {
            connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix(
                connectionStringDatabaseRegex: @"(Database=)([^;]+)",
                environmentName: hostEnvironment.EnvironmentName
            );
        }
        await using var connection = new NpgsqlConnection(connectionString);
        // With IF EXISTS and IF NOT EXISTS, the statement does nothing when the table is missing
        // or the column is already there, so running this step again passes.
        const string query =
            @"ALTER TABLE IF EXISTS public.""DailyHIPFiscalMeteringReport""
    ADD COLUMN IF NOT EXISTS ""DailyMassComponentData"" jsonb;";
        var m_createdb = new NpgsqlCommand(query, connection);
        await connection.OpenAsync();
        await m_createdb.ExecuteNonQueryAsync();
        await connection.CloseAsync();
        var logger = serviceProvider.GetRequiredService<ILogger<DailyHIPFiscalMeteringReportSplitSectionToSeparateColumn>>();
        logger.LogInformation($"{nameof(DailyHIPFiscalMeteringReportSplitSectionToSeparateColumn)} completed.");
        return true;
    }
}

/*
 * Adds a uuid column, DailyReportSummaryReportWorkspaceFileId, to the
 * DailySummaryReportTotalCompositionCalculation table in PostgreSQL. MigrateAsync takes
 * configuration, host environment and environment options from the service provider, builds the
 * connection string, runs one ALTER TABLE statement and logs completion. The IF EXISTS and IF NOT
 * EXISTS guards let it run repeatedly without error.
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

using System.Data.Common;

public class DailySummaryReportTotalCompositionCalculationAddWorkspaceFileId
{
    public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
    {
        var _configuration = serviceProvider.GetRequiredService<IConfiguration>();
        var _environment = serviceProvider.GetRequiredService<IHostEnvironment>();
        var _environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();

        var connectionString = _configuration.GetConnectionString("Database");
        // When the option is on, the extension gets a pattern that captures "Database=" and its
        // value as separate groups, plus the environment name.
        if (_environmentConfigurations.Value.IsAddEnvironmentPostFix)
        {
            connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", _environment.EnvironmentName);
        }
        NpgsqlConnection connection = new(connectionString);

        var sql = @"ALTER TABLE IF EXISTS public.""DailySummaryReportTotalCompositionCalculation""
    ADD COLUMN IF NOT EXISTS ""DailyReportSummaryReportWorkspaceFileId"" uuid;";

        NpgsqlCommand m_createdb_cmd = new NpgsqlCommand(sql, connection);

        await connection.OpenAsync();

        // The affected-row count is ignored; an exception from opening or executing reaches the
        // caller before logging, so true means the statement ran.
        await m_createdb_cmd.ExecuteNonQueryAsync();

        await connection.CloseAsync();

        var _logger = serviceProvider.GetRequiredService<ILogger<DailySummaryReportTotalCompositionCalculationAddWorkspaceFileId>>();
        _logger.LogInformation($"{nameof(DailySummaryReportTotalCompositionCalculationAddWorkspaceFileId)} completed.");
        return true;
    }
}

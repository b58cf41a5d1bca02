/*
 * Adds two numeric columns, CalculatedBottomHolePressure and
 * PercentageDifferenceBottomHolePressure, to the DailyWellTest table in PostgreSQL. MigrateAsync
 * resolves its settings from the service provider, builds the connection string, sends both ALTER
 * TABLE statements in one command and logs completion. The guards make reruns harmless.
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

public class DailyWellTestAddColumn
{
    public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
    {
        var _configuration = serviceProvider.GetRequiredService<IConfiguration>();
        var _environment = serviceProvider.GetRequiredService<IHostEnvironment>();
        var _environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();

        var connectionString = _configuration.GetConnectionString("Database");
        // Rewrites the connection string only when the environment option asks for it, matching
        // the Database key and value by the given pattern.
        if (_environmentConfigurations.Value.IsAddEnvironmentPostFix)
        {
            connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", _environment.EnvironmentName);
        }
        NpgsqlConnection connection = new(connectionString);

        // Each column gets its own guarded statement, so a rerun after only the first column
        // exists still adds the second one.
        var sql = @"ALTER TABLE IF EXISTS public.""DailyWellTest""
    ADD COLUMN IF NOT EXISTS ""CalculatedBottomHolePressure"" numeric;
ALTER TABLE IF EXISTS public.""DailyWellTest""
    ADD COLUMN IF NOT EXISTS ""PercentageDifferenceBottomHolePressure"" numeric;";

        NpgsqlCommand m_createdb_cmd = new NpgsqlCommand(sql, connection);

        await connection.OpenAsync();

        await m_createdb_cmd.ExecuteNonQueryAsync();

        await connection.CloseAsync();

        var _logger = serviceProvider.GetRequiredService<ILogger<DailyWellTestAddColumn>>();
        _logger.LogInformation($"{nameof(DailyWellTestAddColumn)} completed.");
        // Never returns false; any failure surfaces as an exception from the calls above.
        return true;
    }
}

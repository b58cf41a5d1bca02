using Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Npgsql;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;

/// <summary>
/// Adds the bottom hole pressure columns to DailyRawWellTest, in the environment's database when
/// the environment postfix is enabled.
/// </summary>
public class DailyRawWellTestAddColumn
{
    public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
    {
        IConfiguration configuration = serviceProvider.GetRequiredService<IConfiguration>();
        IHostEnvironment environment = serviceProvider.GetRequiredService<IHostEnvironment>();
        IOptions<EnvironmentConfigurations> environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();
        string? connectionString = configuration.GetConnectionString("Database");
        if (environmentConfigurations.Value.IsAddEnvironmentPostFix)
        {
            connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", environment.EnvironmentName);
        }
        await using var connection = new NpgsqlConnection(connectionString);
        // ADD COLUMN has no IF NOT EXISTS, so a second run fails on the column that already
        // exists.
        const string query =
@"ALTER TABLE IF EXISTS public.""DailyRawWellTest""
    ADD COLUMN IF NOT EXISTS ""CalculatedBottomHolePressure"" numeric;
ALTER TABLE IF EXISTS public.""DailyRawWellTest""
    ADD COLUMN IF NOT EXISTS ""PercentageDifferenceBottomHolePressure"" numeric;";
        var m_createdb = new NpgsqlCommand(query, connection);
        await connection.OpenAsync();
        await m_createdb.ExecuteNonQueryAsync();
        await connection.CloseAsync();
        var logger = serviceProvider.GetRequiredService<ILogger<DailyRawWellTestAddColumn>>();
        logger.LogInformation($"{nameof(DailyRawWellTestAddColumn)} completed.");
        return true;
    }
}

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
/// Links DailyRawWellTest rows to a DailyWellTest through a nullable DailyWellTestId, in the
/// environment's database when the environment postfix is enabled.
/// </summary>
public class DailyRawWellTestAddDailyWellTestIdColumn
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
        // NOT VALID skips checking rows that already exist, and only new writes are checked.
        // The column and the constraint are guarded, so running this step again passes.
        const string query =
@"ALTER TABLE IF EXISTS public.""DailyRawWellTest""
    ADD COLUMN IF NOT EXISTS ""DailyWellTestId"" bigint;
ALTER TABLE IF EXISTS public.""DailyRawWellTest""
    DROP CONSTRAINT IF EXISTS ""FK_DailyRawWellTest_DailyWellTest_DailyWellTestId"";
ALTER TABLE IF EXISTS public.""DailyRawWellTest""
    ADD CONSTRAINT ""FK_DailyRawWellTest_DailyWellTest_DailyWellTestId"" FOREIGN KEY (""DailyWellTestId"")
    REFERENCES public.""DailyWellTest"" (""Id"") MATCH SIMPLE
    ON UPDATE NO ACTION
    ON DELETE SET NULL
    NOT VALID;";
        var m_createdb = new NpgsqlCommand(query, connection);
        await connection.OpenAsync();
        await m_createdb.ExecuteNonQueryAsync();
        await connection.CloseAsync();
        var logger = serviceProvider.GetRequiredService<ILogger<DailyRawWellTestAddDailyWellTestIdColumn>>();
        logger.LogInformation($"{nameof(DailyRawWellTestAddDailyWellTestIdColumn)} completed.");
        return true;
    }
}

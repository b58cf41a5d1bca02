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
/// Adds an exclusion flag, with a default of false, to DailyRawWellTest. It also indexes the flag
/// so rows can be filtered on it.
/// </summary>
public class DailyRawWellTestAddIsExcludedValidation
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
        // Both statements are guarded, so a repeat run (or a database created from the current
        // model) passes.
        const string query =
@"ALTER TABLE IF EXISTS public.""DailyRawWellTest""
	ADD COLUMN IF NOT EXISTS ""IsExcludedValidation"" boolean DEFAULT false; 

CREATE INDEX IF NOT EXISTS ""IX_DailyRawWellTest_IsExcludedValidation""
    ON public.""DailyRawWellTest"" USING btree
    (""IsExcludedValidation"" ASC NULLS LAST)
    TABLESPACE pg_default;";
        var m_createdb = new NpgsqlCommand(query, connection);
        await connection.OpenAsync();
        await m_createdb.ExecuteNonQueryAsync();
        await connection.CloseAsync();
        var logger = serviceProvider.GetRequiredService<ILogger<DailyRawWellTestAddIsExcludedValidation>>();
        logger.LogInformation($"{nameof(DailyRawWellTestAddIsExcludedValidation)} completed.");
        return true;
    }
}

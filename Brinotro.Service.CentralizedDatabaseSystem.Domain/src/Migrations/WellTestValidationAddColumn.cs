using System;
using System.Threading.Tasks;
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
    /// <summary>
    /// Adds the numeric "DHGP2" column to "WellTestValidation". IF EXISTS skips a missing table,
    /// but ADD COLUMN has no IF NOT EXISTS, so a second run fails because the column already
    /// exists.
    /// </summary>
    public class WellTestValidationAddColumn
    {
        public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
        {
            var configuration = serviceProvider.GetRequiredService<IConfiguration>();
            var environment = serviceProvider.GetRequiredService<IHostEnvironment>();
            var environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();
            var connectionString = configuration.GetConnectionString("Database");
            if (environmentConfigurations.Value.IsAddEnvironmentPostFix)
            {
                connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", environment.EnvironmentName);
            }
            var connection = new NpgsqlConnection(connectionString);
            var sql = """
ALTER TABLE IF EXISTS public."WellTestValidation"
    ADD COLUMN IF NOT EXISTS "DHGP2" numeric;
""";

            var createSchemaCommand = new NpgsqlCommand(sql, connection);
            await connection.OpenAsync();
            await createSchemaCommand.ExecuteNonQueryAsync();
            await connection.CloseAsync();

            serviceProvider.GetRequiredService<ILogger<WellTestValidationAddColumn>>().LogInformation("WellTestValidationAddColumn completed.");

            return true;
        }
    }
}

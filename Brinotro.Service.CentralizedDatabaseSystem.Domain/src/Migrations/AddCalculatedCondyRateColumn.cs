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
    public class AddCalculatedCondyRateColumn
    {
        /// <summary>
        /// Adds CalculatedCondyRate to both validation tables. Without IF NOT EXISTS a repeat run
        /// fails, and a failure on the second statement leaves the first applied.
        /// </summary>
        public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
        {
            var hostEnvironment = serviceProvider.GetRequiredService<IHostEnvironment>();
            var environmentConfiguration = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();
            var connectionString = serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString("Database");
            if (environmentConfiguration.Value.IsAddEnvironmentPostFix)
            {
                connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", hostEnvironment.EnvironmentName);
            }
            using var connection = new NpgsqlConnection(connectionString);

            var sql = @"ALTER TABLE IF EXISTS public.""WellTestValidation""
    ADD COLUMN IF NOT EXISTS ""CalculatedCondyRate"" numeric; 
ALTER TABLE IF EXISTS public.""AcceptedWellTestValidation""
    ADD COLUMN IF NOT EXISTS ""CalculatedCondyRate"" numeric;";
            using var m_createdb_cmd = new NpgsqlCommand(sql, connection);
            await connection.OpenAsync();
            await m_createdb_cmd.ExecuteNonQueryAsync();
            await connection.CloseAsync();

            serviceProvider.GetRequiredService<ILogger<AddCalculatedCondyRateColumn>>().LogInformation("AddCalculatedCondyRateColumn completed.");
            return true;
        }
    }
}

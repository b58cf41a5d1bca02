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
    public class AcceptedWellTestValidationAddColumn
    {
        /// <summary>
        /// Adds DHGP2 and is skipped if the table is missing. There is no IF NOT EXISTS on the
        /// column, so a second run fails because the column already exists.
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

            var sql = @"ALTER TABLE IF EXISTS public.""AcceptedWellTestValidation""
    ADD COLUMN IF NOT EXISTS ""DHGP2"" numeric;";
            using var m_createdb_cmd = new NpgsqlCommand(sql, connection);
            await connection.OpenAsync();
            await m_createdb_cmd.ExecuteNonQueryAsync();
            await connection.CloseAsync();

            serviceProvider.GetRequiredService<ILogger<AcceptedWellTestValidationAddColumn>>().LogInformation("AcceptedWellTestValidationAddColumn completed.");
            return true;
        }
    }
}

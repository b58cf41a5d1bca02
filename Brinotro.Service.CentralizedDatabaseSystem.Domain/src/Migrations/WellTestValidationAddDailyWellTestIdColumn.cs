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
    /// Adds "DailyWellTestId" and its foreign key to "DailyWellTest". Deleting a daily well test
    /// clears the link instead of removing the validation row. NOT VALID checks only rows written
    /// afterwards. Neither statement can be repeated: a second run fails on the existing column.
    /// </summary>
    public class WellTestValidationAddDailyWellTestIdColumn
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
    ADD COLUMN IF NOT EXISTS "DailyWellTestId" bigint;
ALTER TABLE IF EXISTS public."WellTestValidation"
    DROP CONSTRAINT IF EXISTS "FK_WellTestValidation_DailyWellTest_DailyWellTestId";
ALTER TABLE IF EXISTS public."WellTestValidation"
    ADD CONSTRAINT "FK_WellTestValidation_DailyWellTest_DailyWellTestId" FOREIGN KEY ("DailyWellTestId")
    REFERENCES public."DailyWellTest" ("Id") MATCH SIMPLE
    ON UPDATE NO ACTION
    ON DELETE SET NULL
    NOT VALID;
""";

            var createSchemaCommand = new NpgsqlCommand(sql, connection);
            await connection.OpenAsync();
            await createSchemaCommand.ExecuteNonQueryAsync();
            await connection.CloseAsync();

            serviceProvider.GetRequiredService<ILogger<WellTestValidationAddDailyWellTestIdColumn>>().LogInformation("WellTestValidationAddDailyWellTestIdColumn completed.");

            return true;
        }
    }
}

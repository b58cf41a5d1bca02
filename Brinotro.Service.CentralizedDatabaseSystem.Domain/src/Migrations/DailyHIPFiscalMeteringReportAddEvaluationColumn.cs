/*
 * Adds a jsonb column named "Evaluation" to the public "DailyHIPFiscalMeteringReport" table by
 * running raw SQL through Npgsql, not through Entity Framework migrations. MigrateAsync takes its
 * settings from the service provider, builds the connection string, runs one statement on a
 * connection it opens and closes itself, and then logs completion. IF EXISTS and IF NOT EXISTS let
 * the method run again without error: an existing column is left as it is, and a missing table
 * skips the change.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Npgsql;
using System;
using System.Data.Common;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;

public class DailyHIPFiscalMeteringReportAddEvaluationColumn
{
    public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
    {
        IConfiguration configuration = serviceProvider.GetRequiredService<IConfiguration>();
        IHostEnvironment environment = serviceProvider.GetRequiredService<IHostEnvironment>();
        IOptions<EnvironmentConfigurations> environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();

        string connectionStringTemplate = configuration.GetConnectionString("Database");

        string connectionString = connectionStringTemplate;
        // The connection string is rewritten only when this option is set. The pattern captures
        // "Database=" and its value up to the next semicolon, and the helper receives the
        // environment name along with it.
        if (environmentConfigurations.Value.IsAddEnvironmentPostFix)
        {
            connectionString = ConnectionStringExtension.ToConnectionStringWithEnvironmentPostFix(connectionStringTemplate, "(Database=)([^;]+)", environment.EnvironmentName);
        }

        NpgsqlConnection connection = new(connectionString);

        // There is no default, so rows that already exist read NULL in the new column.
        var createTableQuery = @"ALTER TABLE IF EXISTS public.""DailyHIPFiscalMeteringReport""
    ADD COLUMN IF NOT EXISTS ""Evaluation"" jsonb;";

        NpgsqlCommand m_createdb_cmd = new(createTableQuery, connection);

        // If opening the connection or running the statement throws, the exception leaves
        // MigrateAsync, so the log line and the true result are reached only after the ALTER has
        // run.
        await connection.OpenAsync();
        await m_createdb_cmd.ExecuteNonQueryAsync();
        await connection.CloseAsync();

        ILogger<DailyHIPFiscalMeteringReportAddEvaluationColumn> logger = serviceProvider
        .GetRequiredService<ILogger<DailyHIPFiscalMeteringReportAddEvaluationColumn>>();
        logger.LogInformation("DailyHIPFiscalMeteringReportAddEvaluationColumn completed.");

        return true;
    }
}

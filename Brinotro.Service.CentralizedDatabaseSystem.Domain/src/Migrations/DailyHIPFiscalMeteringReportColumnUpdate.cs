/*
 * Adds a boolean "IsLatest" column with a default of false to the public
 * "DailyHIPFiscalMeteringReport" table, then creates a btree index on that column, sending both
 * statements in one Npgsql command. MigrateAsync resolves configuration and environment settings,
 * builds the connection string, opens a connection, executes, closes and logs. Each statement has
 * its own IF NOT EXISTS guard, so a later run still creates the index if the column already exists
 * but the index does not.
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

public class DailyHIPFiscalMeteringReportColumnUpdate
{
    public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
    {
        IConfiguration configuration = serviceProvider.GetRequiredService<IConfiguration>();
        IHostEnvironment environment = serviceProvider.GetRequiredService<IHostEnvironment>();
        IOptions<EnvironmentConfigurations> environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();

        string connectionStringTemplate = configuration.GetConnectionString("Database");

        string connectionString = connectionStringTemplate;
        // When the option is enabled, the connection string goes to the helper with the
        // "(Database=)([^;]+)" pattern and the environment name. Otherwise the configured string
        // is used as it is.
        if (environmentConfigurations.Value.IsAddEnvironmentPostFix)
        {
            connectionString = ConnectionStringExtension.ToConnectionStringWithEnvironmentPostFix(connectionStringTemplate, "(Database=)([^;]+)", environment.EnvironmentName);
        }

        NpgsqlConnection connection = new(connectionString);

        // The index statement comes after the ALTER so that "IsLatest" exists before it is
        // indexed. Because of the DEFAULT, rows that already exist read false instead of NULL.
        var createTableQuery = @"ALTER TABLE IF EXISTS public.""DailyHIPFiscalMeteringReport""
    ADD COLUMN IF NOT EXISTS ""IsLatest"" boolean  DEFAULT false;

CREATE INDEX IF NOT EXISTS ""IX_DailyHIPFiscalMeteringReport_IsLatest""
    ON public.""DailyHIPFiscalMeteringReport"" USING btree
    (""IsLatest"" ASC NULLS LAST)
    TABLESPACE pg_default;";

        NpgsqlCommand m_createdb_cmd = new(createTableQuery, connection);

        // Both statements run in a single execution. If either fails, the exception leaves the
        // method before the log line and the true result.
        await connection.OpenAsync();
        await m_createdb_cmd.ExecuteNonQueryAsync();
        await connection.CloseAsync();

        ILogger<DailyHIPFiscalMeteringReportColumnUpdate> logger = serviceProvider
        .GetRequiredService<ILogger<DailyHIPFiscalMeteringReportColumnUpdate>>();
        logger.LogInformation("DailyHIPFiscalMeteringReportColumnUpdate completed.");

        return true;
    }
}

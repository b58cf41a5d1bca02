/*
 * Adds a "Remark" text column, limited to 5000 characters, to the public
 * "DailyHIPFiscalMeteringReport" table using a single raw SQL command over Npgsql. MigrateAsync
 * gets its settings from the service provider, derives the connection string, runs the statement
 * on its own connection, and logs once the statement finishes. The IF EXISTS and IF NOT EXISTS
 * clauses turn the statement into a no-op when the table is absent or the column already exists.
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

public class DailyHIPFiscalMeteringReportAddRemarkColumn
{
    public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
    {
        IConfiguration configuration = serviceProvider.GetRequiredService<IConfiguration>();
        IHostEnvironment environment = serviceProvider.GetRequiredService<IHostEnvironment>();
        IOptions<EnvironmentConfigurations> environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();

        string connectionStringTemplate = configuration.GetConnectionString("Database");

        string connectionString = connectionStringTemplate;
        // Only this flag decides whether the connection string is passed through the helper,
        // together with a pattern that captures "Database=" and its value up to the next
        // semicolon, and the environment name.
        if (environmentConfigurations.Value.IsAddEnvironmentPostFix)
        {
            connectionString = ConnectionStringExtension.ToConnectionStringWithEnvironmentPostFix(connectionStringTemplate, "(Database=)([^;]+)", environment.EnvironmentName);
        }

        NpgsqlConnection connection = new(connectionString);

        // PostgreSQL rejects any value longer than 5000 characters for this column. The column
        // uses the default collation, and existing rows start as NULL.
        var createTableQuery = @"ALTER TABLE IF EXISTS public.""DailyHIPFiscalMeteringReport""
    ADD COLUMN IF NOT EXISTS ""Remark"" character varying(5000) COLLATE pg_catalog.""default"";";

        NpgsqlCommand m_createdb_cmd = new(createTableQuery, connection);

        // Exceptions from opening or executing are not caught here, so reaching the log line and
        // returning true means the ALTER statement ran.
        await connection.OpenAsync();
        await m_createdb_cmd.ExecuteNonQueryAsync();
        await connection.CloseAsync();

        ILogger<DailyHIPFiscalMeteringReportAddRemarkColumn> logger = serviceProvider
        .GetRequiredService<ILogger<DailyHIPFiscalMeteringReportAddRemarkColumn>>();
        logger.LogInformation("DailyHIPFiscalMeteringReportAddRemarkColumn completed.");

        return true;
    }
}

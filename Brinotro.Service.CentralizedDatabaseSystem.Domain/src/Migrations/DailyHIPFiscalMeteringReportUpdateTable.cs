/*
 * Replaces the DailyHIPLabReport column of the DailyHIPFiscalMeteringReport table with
 * ApprovedHIPLabReportId, a bigint foreign key to HIPLabReport, and indexes IsLatest, Status and
 * that key. The connection string comes from the "Database" entry. When IsAddEnvironmentPostFix is
 * set, it is passed with the host environment name to ToConnectionStringWithEnvironmentPostFix.
 * All statements go to the server in one command, after which the method logs completion and
 * returns true.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Npgsql;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;

public class DailyHIPFiscalMeteringReportUpdateTable
{
    public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
    {
        IConfiguration configuration = serviceProvider.GetRequiredService<IConfiguration>();
        IHostEnvironment hostEnvironment = serviceProvider.GetRequiredService<IHostEnvironment>();
        IOptions<EnvironmentConfigurations> environmentConfigurations = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();
        string? connectionString = configuration.GetConnectionString("Database");
        if (environmentConfigurations.Value.IsAddEnvironmentPostFix)
        {
            connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix(
                connectionStringDatabaseRegex: @"(Database=)([^;]+)",
                environmentName: hostEnvironment.EnvironmentName
            );
        }
        await using var connection = new NpgsqlConnection(connectionString);
        // Dropping DailyHIPLabReport discards whatever that column held. With ON DELETE SET NULL,
        // deleting a HIPLabReport row clears ApprovedHIPLabReportId in the reports that point to
        // it instead of blocking the delete.
        const string query =
            @"ALTER TABLE IF EXISTS public.""DailyHIPFiscalMeteringReport""
    DROP COLUMN IF EXISTS ""DailyHIPLabReport"";
	
ALTER TABLE IF EXISTS public.""DailyHIPFiscalMeteringReport""
	ADD COLUMN IF NOT EXISTS ""ApprovedHIPLabReportId"" bigint;

ALTER TABLE public.""DailyHIPFiscalMeteringReport""
    ADD CONSTRAINT fk_hiplabreport FOREIGN KEY (""ApprovedHIPLabReportId"")
    REFERENCES public.""HIPLabReport""(""Id"") ON DELETE SET NULL;

-- DROP INDEX IF EXISTS public.""IX_DailyHIPFiscalMeteringReport_IsLatest_Status_ApprovedHIPLabReportId"";

CREATE INDEX IF NOT EXISTS ""IX_DailyHIPFiscalMeteringReport_IsLatest_Status_ApprovedHIPLabReportId""
    ON public.""DailyHIPFiscalMeteringReport"" USING btree
    (""IsLatest"" ASC NULLS LAST, ""Status"" ASC NULLS LAST, ""ApprovedHIPLabReportId"" ASC NULLS LAST)
    TABLESPACE pg_default;";
        // The statements run in the written order, so the column exists before the constraint and
        // the index name it.
        var m_createdb = new NpgsqlCommand(query, connection);
        await connection.OpenAsync();
        await m_createdb.ExecuteNonQueryAsync();
        await connection.CloseAsync();
        var logger = serviceProvider.GetRequiredService<ILogger<DailyHIPFiscalMeteringReportUpdateTable>>();
        logger.LogInformation($"{nameof(DailyHIPFiscalMeteringReportUpdateTable)} completed.");
        return true;
    }
}

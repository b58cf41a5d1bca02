/*
 * One ALTER TABLE turns three HIPLabReport date columns into timestamp without time zone on a
 * direct Npgsql connection, with the connection string read from "Database" and optionally given
 * the environment postfix. IF EXISTS lets the step pass when the table is absent.
 */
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
	/// Migration step 60. It stores the HIPLabReport sample, order and sampling dates without a
	/// time zone, as the entity declares.
	/// </summary>
	public class UpdateHIPLabReportDateColumn
	{
		public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
		{
			var configuration = serviceProvider.GetRequiredService<IConfiguration>();
			var env = serviceProvider.GetRequiredService<IHostEnvironment>();
			var envOptions = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();
			var connectionString = configuration.GetConnectionString("Database");

			if (envOptions.Value.IsAddEnvironmentPostFix)
			{
				connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix(@"(Database=)([^;]+)", env.EnvironmentName);
			}

			using var connection = new NpgsqlConnection(connectionString);
			await connection.OpenAsync();

			// If a column is currently timestamp with time zone, PostgreSQL converts each stored
			// instant using the session TimeZone. With the session at UTC+8, a value stored as
			// 00:00 UTC becomes 08:00.
			var sql = @"ALTER TABLE IF EXISTS public.""HIPLabReport""
    ALTER COLUMN ""SampleReceivedDate"" TYPE timestamp without time zone,
    ALTER COLUMN ""PurchaseOrderDate"" TYPE timestamp without time zone,
    ALTER COLUMN ""SamplingDate"" TYPE timestamp without time zone;";
			using var command = new NpgsqlCommand(sql, connection);
			await command.ExecuteNonQueryAsync();

			serviceProvider.GetRequiredService<ILogger<UpdateHIPLabReportDateColumn>>().LogInformation("UpdateHIPLabReportDateColumn completed.");

			await connection.CloseAsync();

			// The method returns true on completion; a failing statement throws.
			return true;
		}
	}
}

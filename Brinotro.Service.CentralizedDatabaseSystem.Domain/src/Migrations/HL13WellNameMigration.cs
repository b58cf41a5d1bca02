/*
 * Renames one well in seven tables. It reads the "Database" connection string, optionally rewrites
 * it with the host environment name, and opens a single Npgsql connection. It then runs one UPDATE
 * per table that sets WellName to 'HL-13ST2' wherever it is 'HL13' or 'HL-13'. It returns true
 * when every statement has run, and any database error surfaces as an exception.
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
	public class HL13WellNameMigration
	{
		public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
		{
			var configuration = serviceProvider.GetRequiredService<IConfiguration>();
			var env = serviceProvider.GetRequiredService<IHostEnvironment>();
			var envOptions = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();
			var connectionString = configuration.GetConnectionString("Database");

			if (envOptions.Value.IsAddEnvironmentPostFix)
			{
				// The pattern captures the "Database=" key and its value up to the next semicolon,
				// so only that segment is handed over for rewriting with the environment name.
				connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix(@"(Database=)([^;]+)", env.EnvironmentName);
			}

			using var connection = new NpgsqlConnection(connectionString);
			await connection.OpenAsync();

			var tables = new[]
			{
				"MonthlyWellProduction",
				"MonthlyReservoir",
				"DailyRawWellTest",
				"AcceptedWellTestValidation",
				"WellTestValidation",
				"DailyWellTest",
				"MonthlyWellTest"
			};

			foreach (var table in tables)
			{
				// Rows already holding 'HL-13ST2' do not match the WHERE clause, so running the
				// statement again changes nothing.
				var sql = $"UPDATE public.\"{table}\" SET \"WellName\" = 'HL-13ST2' WHERE \"WellName\" = 'HL13' OR \"WellName\" = 'HL-13';";
				using var command = new NpgsqlCommand(sql, connection);
				await command.ExecuteNonQueryAsync();
			}

			serviceProvider.GetRequiredService<ILogger<HL13WellNameMigration>>().LogInformation("HL13WellNameMigration completed.");

			await connection.CloseAsync();

			// A true result lets MigrationManager record this step's key as the last completed
			// version.
			return true;
		}
	}
}

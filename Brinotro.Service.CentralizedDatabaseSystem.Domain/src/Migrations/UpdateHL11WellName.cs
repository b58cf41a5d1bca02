/*
 * The three HL-11 variants are rewritten to HL-11ST1 in the WellName column of seven well tables,
 * with one UPDATE per table on a single Npgsql connection. Rows already named HL-11ST1 are left
 * alone, so a second run changes nothing.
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
	/// Migration step 34. It merges the spellings "HL11", "HL11ST1" and "HL-11" into "HL-11ST1"
	/// (Helper.ResolveWellName) across the well tables.
	/// </summary>
	public class UpdateHL11WellName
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

			// These names go into the SQL in double quotes, so each one must match its table's
			// case-sensitive name exactly.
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
				// IN compares exact, case-sensitive strings, so spellings such as "hl11" or "HL
				// 11" are left unchanged.
				var sql = $"UPDATE public.\"{table}\" SET \"WellName\" = 'HL-11ST1' WHERE \"WellName\" IN ('HL11', 'HL11ST1', 'HL-11');";
				using var command = new NpgsqlCommand(sql, connection);
				// A table with no matching rows updates zero rows without error, but a missing
				// table throws because there is no IF EXISTS.
				await command.ExecuteNonQueryAsync();
			}

			serviceProvider.GetRequiredService<ILogger<UpdateHL11WellName>>().LogInformation("UpdateHL11WellName completed.");

			await connection.CloseAsync();

			return true;
		}
	}
}

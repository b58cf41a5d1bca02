/*
 * Well names are normalized across the same seven tables. For each table, the distinct non-null
 * WellName values are read, each is passed to Helper.ResolveWellName, and only names whose
 * resolved form differs are updated. The helper is resolved from the service provider, so it must
 * be registered before the step runs. All names are read in full before any update runs on the
 * same connection.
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
	/// Migration step 59. It rewrites every stored well name spelling to the one name
	/// Helper.ResolveWellName gives, across the well tables.
	/// </summary>
	public class WellNameMigration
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

			// ResolveWellName is the single source of the target spelling; any change to it
			// changes what this step writes.
			var helper = serviceProvider.GetRequiredService<Helpers.Helper>();

			foreach (var table in tables)
			{
				var names = new List<string>();
				// The reader is disposed when this using block ends. Npgsql allows one open reader
				// per connection, so the updates below can only run after all names are collected.
				using (var select = new NpgsqlCommand($"SELECT DISTINCT \"WellName\" FROM public.\"{table}\" WHERE \"WellName\" IS NOT NULL;", connection))
				using (var reader = await select.ExecuteReaderAsync())
				{
					while (await reader.ReadAsync())
					{
						names.Add(reader.GetString(0));
					}
				}

				// A name that resolves to itself is skipped. Once every name is in resolved form,
				// a second run issues no updates.
				foreach (var name in names.Where(x => helper.ResolveWellName(x) != x))
				{
					// The names travel as parameters, so quotes in a well name reach the database
					// as data. Several old names that resolve to the same new name end up merged
					// under it.
					using var command = new NpgsqlCommand($"UPDATE public.\"{table}\" SET \"WellName\" = @newName WHERE \"WellName\" = @oldName;", connection);
					command.Parameters.AddWithValue("newName", helper.ResolveWellName(name));
					command.Parameters.AddWithValue("oldName", name);
					await command.ExecuteNonQueryAsync();
				}
			}

			serviceProvider.GetRequiredService<ILogger<WellNameMigration>>().LogInformation("WellNameMigration completed.");

			await connection.CloseAsync();

			return true;
		}
	}
}

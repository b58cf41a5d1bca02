/*
 * A partial GIN index is created on the StreamDensitometerEvent jsonb detail column through a
 * direct Npgsql connection rather than EF Core. The connection string comes from the "Database"
 * entry. When IsAddEnvironmentPostFix is set, it is passed with the host environment name to the
 * postfix extension. IF NOT EXISTS lets the step run again without error once the index exists.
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
	/// Migration step 68. The GIN index (jsonb_path_ops) over the stream densitometer detail that
	/// StreamDensitometerEvent.OnModelCreating declares, for @> containment queries.
	/// </summary>
	public class StreamDensitometerEventJsonIndexCreation
	{
		public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
		{
			var configuration = serviceProvider.GetRequiredService<IConfiguration>();
			var env = serviceProvider.GetRequiredService<IHostEnvironment>();
			var envOptions = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();
			var connectionString = configuration.GetConnectionString("Database");

			if (envOptions.Value.IsAddEnvironmentPostFix)
			{
				// The pattern matches "Database=" and its value up to the next semicolon.
				connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix(@"(Database=)([^;]+)", env.EnvironmentName);
			}

			using var connection = new NpgsqlConnection(connectionString);
			await connection.OpenAsync();

			// The WHERE clause limits the index to rows whose detail has a top-level
			// StreamDensitometerDatas key. jsonb_path_ops serves @> containment but not the ? key
			// operator.
			var sql = @"CREATE INDEX IF NOT EXISTS ""IX_StreamDensitometerEvent_Detail_Datas_TrainName""
    ON public.""StreamDensitometerEvent"" USING gin
    (""StreamDensitometerEventDetail"" jsonb_path_ops)
    WHERE ""StreamDensitometerEventDetail"" ? 'StreamDensitometerDatas';";
			using var command = new NpgsqlCommand(sql, connection);
			await command.ExecuteNonQueryAsync();

			serviceProvider.GetRequiredService<ILogger<StreamDensitometerEventJsonIndexCreation>>().LogInformation("StreamDensitometerEventJsonIndexCreation completed.");

			await connection.CloseAsync();

			// The method returns true on completion; a failing connection or statement throws
			// instead.
			return true;
		}
	}
}

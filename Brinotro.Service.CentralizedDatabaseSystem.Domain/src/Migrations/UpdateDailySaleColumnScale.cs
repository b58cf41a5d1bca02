/*
 * One SQL command changes the decimal figure columns of DailyHIPSale and DailyFPSOSale to
 * numeric(12,3) on a direct Npgsql connection, with the connection string built as in the other
 * migration classes here. numeric(12,3) keeps three decimals and at most nine digits before the
 * point. A stored 12.34567 is rounded to 12.346. A stored 1234567890.5 has ten integer digits and
 * makes the ALTER fail with a numeric overflow. IF EXISTS skips a table that is absent instead of
 * raising an error.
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
	/// Migration step 36. It gives the daily sale figures the scale their entities declare
	/// ([Precision(12, 3)] on DailyHIPSale and DailyFPSOSale).
	/// </summary>
	public class UpdateDailySaleColumnScale
	{
		public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
		{
			var configuration = serviceProvider.GetRequiredService<IConfiguration>();
			var env = serviceProvider.GetRequiredService<IHostEnvironment>();
			var envOptions = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();
			var connectionString = configuration.GetConnectionString("Database");

			if (envOptions.Value.IsAddEnvironmentPostFix)
			{
				// When IsAddEnvironmentPostFix is set, the Database= value and the environment
				// name go to the postfix extension, so the step runs against that environment's
				// database.
				connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix(@"(Database=)([^;]+)", env.EnvironmentName);
			}

			using var connection = new NpgsqlConnection(connectionString);
			await connection.OpenAsync();

			// The first statement covers nineteen DailyHIPSale columns across gas stream,
			// condensate stream, totals, metered and yield figures. The second changes only the
			// four gas stream columns of DailyFPSOSale, whose names match the first four of
			// DailyHIPSale.
			var sql = @"ALTER TABLE IF EXISTS public.""DailyHIPSale""
    ALTER COLUMN ""GasStreamC1_C4_MMscf"" TYPE numeric(12,3),
    ALTER COLUMN ""GasStreamC1_C4_MMBtu"" TYPE numeric(12,3),
    ALTER COLUMN ""GasStreamGHV"" TYPE numeric(12,3),
    ALTER COLUMN ""GasStreamC5Plus"" TYPE numeric(12,3),
    ALTER COLUMN ""CondensateStreamC1_C4_MMscf"" TYPE numeric(12,3),
    ALTER COLUMN ""CondensateStreamC1_C4_MMBtu"" TYPE numeric(12,3),
    ALTER COLUMN ""CondensateStreamGHV"" TYPE numeric(12,3),
    ALTER COLUMN ""CondensateStreamC5Plus"" TYPE numeric(12,3),
    ALTER COLUMN ""TotalNetProductionC1_C4_MMscf"" TYPE numeric(12,3),
    ALTER COLUMN ""TotalNetProductionC1_C4_MMBtu"" TYPE numeric(12,3),
    ALTER COLUMN ""TotalNetProductionC5Plus"" TYPE numeric(12,3),
    ALTER COLUMN ""MeteredProductionGas"" TYPE numeric(12,3),
    ALTER COLUMN ""MeteredProductionCond"" TYPE numeric(12,3),
    ALTER COLUMN ""YieldGasStreamC1_C4"" TYPE numeric(12,3),
    ALTER COLUMN ""YieldGasStreamC5Plus"" TYPE numeric(12,3),
    ALTER COLUMN ""YieldCondStreamC1_C4"" TYPE numeric(12,3),
    ALTER COLUMN ""YieldCondStreamC5Plus"" TYPE numeric(12,3),
    ALTER COLUMN ""ExportYieldC1_C4"" TYPE numeric(12,3),
    ALTER COLUMN ""ExportYieldC5Plus"" TYPE numeric(12,3);
ALTER TABLE IF EXISTS public.""DailyFPSOSale""
    ALTER COLUMN ""GasStreamC1_C4_MMscf"" TYPE numeric(12,3),
    ALTER COLUMN ""GasStreamC1_C4_MMBtu"" TYPE numeric(12,3),
    ALTER COLUMN ""GasStreamGHV"" TYPE numeric(12,3),
    ALTER COLUMN ""GasStreamC5Plus"" TYPE numeric(12,3);";
			using var command = new NpgsqlCommand(sql, connection);
			await command.ExecuteNonQueryAsync();

			serviceProvider.GetRequiredService<ILogger<UpdateDailySaleColumnScale>>().LogInformation("UpdateDailySaleColumnScale completed.");

			await connection.CloseAsync();

			// The method returns true on completion; any SQL error, such as an overflowing value,
			// throws instead.
			return true;
		}
	}
}

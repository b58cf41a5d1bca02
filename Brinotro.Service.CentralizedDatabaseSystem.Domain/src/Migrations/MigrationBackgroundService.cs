/*
 * Runs the database migrations once when the host starts. ExecuteAsync starts a tracing Activity,
 * logs, and awaits DoWorkAsync. DoWorkAsync opens a DI scope, resolves IMigrationManager from it
 * and awaits its MigrateAsync, so the manager and its scoped database contexts are disposed with
 * the scope.
 */
using System.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations
{
	public class MigrationBackgroundService : BackgroundService
	{
		private readonly IServiceProvider serviceProvider;
		private readonly ILogger _logger;

		public MigrationBackgroundService(IServiceProvider serviceProvider,
										 ILogger<MigrationBackgroundService> logger)
		{
			this.serviceProvider = serviceProvider;
			_logger = logger;
		}

		protected override async Task ExecuteAsync(CancellationToken stoppingToken)
		{
			using var activiy = new Activity("ExecuteAsync").Start();
			_logger.LogInformation("Service={Service} Hosted Service running.", GetType().Name);
			await DoWorkAsync(stoppingToken);
		}

		protected async Task DoWorkAsync(CancellationToken stoppingToken)
		{
			using var activiy = new Activity("DoWorkAsync").Start();
			_logger.LogInformation("Service={Service} is working.", GetType().Name);

			// The injected provider is the root one; the scope is what allows scoped services such
			// as DbContexts to be resolved and disposed after the run.
			using var scope = serviceProvider.CreateScope();

			await scope.ServiceProvider.GetRequiredService<IMigrationManager>()
				.MigrateAsync();

			_logger.LogInformation("Service={Service} is completed.", GetType().Name);
		}

	}
}

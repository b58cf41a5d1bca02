/*
 * Runs the database migration once when the host starts. The hosted service logs, resolves the
 * migration manager inside a fresh DI scope, awaits it and then finishes, so it does no repeated
 * work.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System.Diagnostics;

namespace Brinotro.Service.ActionCentre.Domain.Migrations;

public class MigrationBackgroundService : BackgroundService
{
    private readonly IServiceProvider serviceProvider;
    private readonly ILogger _logger;

    public MigrationBackgroundService(
        IServiceProvider serviceProvider,
        ILogger<MigrationBackgroundService> logger)
    {
        this.serviceProvider = serviceProvider;
        _logger = logger;
    }
    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // The Activity is stopped when it is disposed at the end of the method, which bounds the
        // traced span to this call.
        using var activity = new Activity("ExecuteAsync").Start();

        _logger.LogInformation("Service={Service} Hosted Service running.", GetType().Name);
        await DoWorkAsync(stoppingToken);
    }

    protected async Task DoWorkAsync(CancellationToken stoppingToken)
    {
        using var activity = new Activity("DoWorkAsync").Start();

        _logger.LogInformation("Service={Service} is working.", GetType().Name);
        // A scope is created because the manager and its DB context are scoped services. The scope
        // disposes them once the migration completes.
        using var scope = serviceProvider.CreateScope();
        var migrationManager = scope.ServiceProvider.GetRequiredService<IMigrationManager>();
        await migrationManager.MigrateAsync();
        _logger.LogInformation("Service={Service} is completed.", GetType().Name);
    }

}

using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;

namespace Brinotro.Service.CentralizedDatabaseSystem.Tests;

/// <summary>
/// Starts the CDS service through its own Program and Startup against the local PostgreSQL
/// (databases cds_test and cds_migration_test, created by the start-up migration) and RabbitMQ.
/// The historian-driven background jobs and the login reminder are switched off: they call hosts
/// that are not part of these tests.
/// </summary>
public class CDSFactory : WebApplicationFactory<Program>
{
    protected override IHost CreateHost(IHostBuilder builder)
    {
        builder.ConfigureAppConfiguration((_, config) => config.AddInMemoryCollection(new Dictionary<string, string>
        {
            ["ConnectionStrings:Database"] = "Host=localhost;Port=5432;Database=cds_test;Username=postgres;Password=postgres",
            ["ConnectionStrings:MigrationDatabase"] = "Host=localhost;Port=5432;Database=cds_migration_test;Username=postgres;Password=postgres",
            ["BackgroundServiceConfigurations:IsDisabled"] = "true",
            ["CondensateEscapeConfigurations:IsDisabled"] = "true",
            ["FaultDetectionConfigurations:IsDisabled"] = "true",
        }));
        return base.CreateHost(builder);
    }
}

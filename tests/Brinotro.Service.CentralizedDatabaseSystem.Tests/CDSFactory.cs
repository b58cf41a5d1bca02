using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Npgsql;

// One CDS host at a time: each starts the start-up migration on the same databases.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brinotro.Service.CentralizedDatabaseSystem.Tests;

/// <summary>
/// Starts the CDS service through its own Program and Startup against the local PostgreSQL
/// (databases cds_test and cds_migration_test, created by the start-up migration) and RabbitMQ.
/// The historian-driven background jobs and the login reminder are switched off: they call hosts
/// that are not part of these tests.
/// </summary>
public class CDSFactory : WebApplicationFactory<Program>
{
    private static int year = 2099;
    private static readonly Lazy<bool> freshDatabases = new(DropDatabases);

    /// <summary>
    /// A year that no other test of this run uses, so each test's rows stand apart.
    /// </summary>
    public static int NewYear() => Interlocked.Increment(ref year);

    protected override IHost CreateHost(IHostBuilder builder)
    {
        _ = freshDatabases.Value;
        builder.ConfigureAppConfiguration((_, config) => config.AddInMemoryCollection(new Dictionary<string, string>
        {
            ["ConnectionStrings:Database"] = "Host=localhost;Port=5432;Database=cds_test;Username=postgres;Password=postgres",
            ["ConnectionStrings:MigrationDatabase"] = "Host=localhost;Port=5432;Database=cds_migration_test;Username=postgres;Password=postgres",
            ["BackgroundServiceConfigurations:IsDisabled"] = "true",
            ["CondensateEscapeConfigurations:IsDisabled"] = "true",
            ["FaultDetectionConfigurations:IsDisabled"] = "true",
        }));
        var host = base.CreateHost(builder);
        WaitForMigration();
        return host;
    }

    /// <summary>
    /// The start-up migration runs in the background; the tests begin once its receipt says Success.
    /// </summary>
    private static void WaitForMigration()
    {
        for (var attempt = 0; attempt < 240; attempt++)
        {
            try
            {
                using var connection = new NpgsqlConnection("Host=localhost;Port=5432;Database=cds_migration_test;Username=postgres;Password=postgres");
                connection.Open();
                using var command = new NpgsqlCommand("SELECT \"MigrationStatus\" FROM \"Receipt\" ORDER BY \"Id\" LIMIT 1", connection);
                if (command.ExecuteScalar() is int status && status == (int)Domain.Migrations.MigrationStatus.Success)
                    return;
            }
            catch (NpgsqlException)
            {
            }
            Thread.Sleep(500);
        }
    }

    private static bool DropDatabases()
    {
        using var connection = new NpgsqlConnection("Host=localhost;Port=5432;Database=postgres;Username=postgres;Password=postgres");
        connection.Open();
        foreach (var database in new[] { "cds_test", "cds_migration_test" })
        {
            using var command = new NpgsqlCommand($"DROP DATABASE IF EXISTS {database} WITH (FORCE)", connection);
            command.ExecuteNonQuery();
        }
        return true;
    }
}

using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Npgsql;

namespace Brinotro.Service.ManagementOfChange.Tests;

/// <summary>
/// Starts the MOC service through its own Program and Startup against the local PostgreSQL (database
/// moc_test, dropped first so the counters start empty, then created by the service's start) and
/// RabbitMQ. The reminder watcher is off: it mails through the Notification service.
/// </summary>
public class MOCFactory : WebApplicationFactory<Program>
{
    private const string Server = "Host=localhost;Port=5432;Username=postgres;Password=postgres";

    protected override IHost CreateHost(IHostBuilder builder)
    {
        using (var connection = new NpgsqlConnection(Server + ";Database=postgres"))
        {
            connection.Open();
            using var drop = new NpgsqlCommand("DROP DATABASE IF EXISTS moc_test WITH (FORCE)", connection);
            drop.ExecuteNonQuery();
        }

        builder.ConfigureAppConfiguration((_, config) => config.AddInMemoryCollection(new Dictionary<string, string>
        {
            ["ConnectionStrings:Database"] = Server + ";Database=moc_test",
            ["BackgroundServiceConfigurations:IsDisabled"] = "true",
        }));
        return base.CreateHost(builder);
    }
}

using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;

namespace Brinotro.Service.EPRF.Tests;

/// <summary>
/// Starts the EPRF service through its own Program and Startup against the local PostgreSQL
/// (database eprf_test, created by the service's EnsureCreated) and RabbitMQ. The hosted Maximo and
/// required-date checks are switched off: they call hosts that are not part of these tests.
/// </summary>
public class EPRFFactory : WebApplicationFactory<Program>
{
    protected override IHost CreateHost(IHostBuilder builder)
    {
        builder.ConfigureAppConfiguration((_, config) => config.AddInMemoryCollection(new Dictionary<string, string>
        {
            ["ConnectionStrings:Database"] = "Host=localhost;Port=5432;Database=eprf_test;Username=postgres;Password=postgres",
            ["BackgroundServiceConfigurations:IsDisabled"] = "true",
        }));
        return base.CreateHost(builder);
    }
}

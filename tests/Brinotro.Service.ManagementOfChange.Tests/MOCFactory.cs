using System.Collections.Concurrent;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;
using Brinotro.Service.ManagementOfChange.Domain.ReportAPI;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Npgsql;

namespace Brinotro.Service.ManagementOfChange.Tests;

/// <summary>
/// Starts the MOC service through its own Program and Startup against the local PostgreSQL (database
/// moc_test, dropped first so the counters start empty, then created by the service's start) and
/// RabbitMQ. The reminder watcher is off: it mails through the Notification service. The Report
/// service's client answers each MOC report request with a new reference and records the record's id.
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

    public ConcurrentQueue<long> ReportedRecordIds { get; } = new();

    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.ConfigureTestServices(services => services.AddSingleton<IReportAPIClient>(new ReportAPIClient(ReportedRecordIds)));

    private class ReportAPIClient(ConcurrentQueue<long> reportedRecordIds) : IReportAPIClient
    {
        public Task<Guid> GenerateManagementOfChangeReportAsync(string template, ManagementOfChangeRecord data, CancellationToken cancellationToken)
        {
            reportedRecordIds.Enqueue(data.Id);
            return Task.FromResult(Guid.NewGuid());
        }

        public Task<Guid> GenerateOperationInstructionReportAsync(string template, OperationInstructionRecord data, CancellationToken cancellationToken) =>
            Task.FromResult(Guid.NewGuid());
    }
}

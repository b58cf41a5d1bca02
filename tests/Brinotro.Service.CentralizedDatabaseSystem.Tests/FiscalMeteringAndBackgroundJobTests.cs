/*
 * Drives the service's web host and background services inside one test fixture and checks their
 * side effects through HTTP, OData queries and the database. The HTTP tests create rows through
 * OData posts, call the report's api actions, then read the rows back through filtered OData
 * queries. The background-job tests use ResetTaskAsync to leave exactly one task row in a known
 * state, call the job's work method directly, and read the task back. Each test that touches the
 * database runs MigrateAsync first. The production test subscribes to the message queue before
 * posting, so the published message can be caught.
 */
using System.Net;
using System.Net.Http.Json;
using System.Reflection;
using System.Text.Json;
using Brinotro.Core.Domain.MessageQueues;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CDSLoginReminderServices;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Brinotro.Service.CentralizedDatabaseSystem.Tests;

/// <summary>
/// HIP fiscal metering report actions, the windows of the condensate-escape and fault-detection
/// background services, their IsDisabled switches, and the RabbitMQ publishing of productions.
/// </summary>
public class FiscalMeteringAndBackgroundJobTests : IClassFixture<CDSFactory>
{
    /// <summary>
    /// Prefix of every request path; the "odata/" and "api/" routes are appended to it.
    /// </summary>
    private const string Base = "/CentralizedDatabaseSystem-api/";
    /// <summary>
    /// xUnit makes one fixture per test class, so every test here shares the same host and database
    /// and must tolerate rows left by the others.
    /// </summary>
    private readonly CDSFactory _factory;

    public FiscalMeteringAndBackgroundJobTests(CDSFactory factory)
    {
        _factory = factory;
    }

    /// <summary>
    /// A user's ZerorizeValue makes a new Modified revision with the section at zero, Revert puts
    /// the extracted (revision 0) figures back on it, and the Report service's UpdateReportFileId
    /// write-back stores the file id in place, without another revision.
    /// </summary>
    [Fact]
    public async Task Section_actions_revise_the_report_and_the_file_id_write_back_keeps_the_revision()
    {
        await MigrateAsync();
        var client = _factory.CreateClient();
        // Random.Shared.Next(0, 365) gives an offset of 0 to 364 days from 1 January. The
        // yyyy-MM-dd string is reused in the body, the action query and the OData filter, so all
        // three name the same day.
        var date = new DateTime(CDSFactory.NewYear(), 1, 1).AddDays(Random.Shared.Next(0, 365)).ToString("yyyy-MM-dd");
        using var create = new HttpRequestMessage(HttpMethod.Post, Base + "odata/DailyHIPFiscalMeteringReport")
        {
            Content = JsonContent.Create(new
            {
                Date = date, Revision = 0, IsLatest = true, Status = "Initial", LastUpdatedDateTime = date + "T00:00:00Z",
                DailyGasMetering = new { }, DailyMassComponentData = new { }, DailyGasChromatographyAnalysis = new { },
                DailyOilMetering = new { DailyTotal = new { MassStream1 = 60m, MassStream2 = 40m, MassStation = 100m } }
            })
        };
        create.Headers.Add("uniqueName", "DailyOilMeteringReport.pdf");
        var created = await client.SendAsync(create);
        // The later steps depend on this revision-0 row, so the test fails here if creation fails.
        Assert.Equal(HttpStatusCode.Created, created.StatusCode);

        await PostSectionActionAsync(client, "ZerorizeValue", date);
        var zeroised = await GetLatestAsync(client, date);
        // Revision goes from 0 to 1, which shows the action added a new latest row rather than
        // editing the created one.
        Assert.Equal(1, zeroised.GetProperty("Revision").GetInt32());
        Assert.Equal("Modified", zeroised.GetProperty("Status").GetString());
        Assert.Equal(0m, DailyTotal(zeroised).GetProperty("MassStation").GetDecimal());

        // This runs against revision 1, whose section is at zero, so the 100 it expects can only
        // come from the earlier figures.
        await PostSectionActionAsync(client, "RevertDataToOriginalValue", date);
        var reverted = await GetLatestAsync(client, date);
        Assert.Equal(100m, DailyTotal(reverted).GetProperty("MassStation").GetDecimal());
        // MassCalculatedStation was not in the posted body, yet it is expected at 100 after the
        // revert.
        Assert.Equal(100m, DailyTotal(reverted).GetProperty("MassCalculatedStation").GetDecimal());

        var fileId = Guid.NewGuid();
        var id = reverted.GetProperty("Id").GetInt64();
        // System.Text.Json writes each KeyValuePair as an object with Key and Value properties, so
        // the body is a one-element array naming the property to set and the new id.
        var update = await client.PutAsync(Base + $"api/DailyHIPFiscalMeteringReport/UpdateReportFileId?id={id}",
            JsonContent.Create(new[] { new KeyValuePair<string, Guid>("HIPMeteringFiscalReportWorkspaceFileId", fileId) }));
        Assert.True(update.IsSuccessStatusCode, await update.Content.ReadAsStringAsync());
        var latest = await GetLatestAsync(client, date);
        // The latest row keeps the same Id, so the write-back added no new revision.
        Assert.Equal(id, latest.GetProperty("Id").GetInt64());
        Assert.Equal(fileId, latest.GetProperty("Evaluation").GetProperty("HIPMeteringFiscalReportWorkspaceFileId").GetGuid());
    }

    /// <summary>
    /// A window runs only once it has fully passed; then the task moves on to the next window.
    /// The window lies before the historian's readings, so nothing is detected.
    /// </summary>
    [Fact]
    public async Task Condensate_escape_window_runs_only_after_its_end_and_then_advances()
    {
        await MigrateAsync();
        using var scope = _factory.Services.CreateScope();
        var tasks = scope.ServiceProvider.GetRequiredService<IGenericService<CondensateEscapeTask>>();
        var start = new DateTimeOffset(2024, 1, 1, 0, 0, 0, TimeSpan.Zero);
        // LastRun, StartDateTime and EndDateTime all sit at start; only the Next window, start to
        // start+60 minutes, decides whether the job runs.
        await ResetTaskAsync(tasks, new CondensateEscapeTask { LastRun = start, StartDateTime = start, EndDateTime = start, NextStartDateTime = start, NextEndDateTime = start.AddMinutes(60), Status = CondensateEscapeTaskStatus.Pending });
        // Built from the root provider, the same way the host would build it, but it is never
        // started; the test drives it by calling DoWorkAsync.
        var service = ActivatorUtilities.CreateInstance<CondensateEscapeBackgroundService>(_factory.Services);

        // At 59 minutes the window is one minute short of its end, so no window is returned.
        Assert.Null(await service.DoWorkAsync(start.AddMinutes(59)));
        // At exactly 60 minutes the end is reached, so the returned window and the advance show
        // that reaching the end is enough.
        var window = await service.DoWorkAsync(start.AddMinutes(60));

        Assert.Equal((start, start.AddMinutes(60)), window);
        var task = await tasks.Get().AsNoTracking().SingleAsync();
        Assert.Equal(start.AddMinutes(60), task.NextStartDateTime);
        // The window moves forward by its own length: start+60 to start+120.
        Assert.Equal(start.AddMinutes(120), task.NextEndDateTime);
        Assert.Equal(CondensateEscapeTaskStatus.Pending, task.Status);
    }

    /// <summary>
    /// Fault detection needs a whole window of slack after a window's end (15-minute windows):
    /// a window that ended 5 minutes ago waits, one that ended 25 minutes ago runs and the task
    /// moves 15 minutes on.
    /// </summary>
    [Fact]
    public async Task Fault_detection_window_waits_a_whole_window_after_its_end()
    {
        await MigrateAsync();
        using var scope = _factory.Services.CreateScope();
        var tasks = scope.ServiceProvider.GetRequiredService<IGenericService<FaultDetectionTask>>();
        var service = ActivatorUtilities.CreateInstance<FaultDetectionBackgroundService>(_factory.Services);
        // DoWorkAsync is not public here, so it is found by reflection. If it is renamed or its
        // visibility changes, GetMethod returns null and the Invoke calls below throw.
        var doWork = typeof(FaultDetectionBackgroundService).GetMethod("DoWorkAsync", BindingFlags.NonPublic | BindingFlags.Instance)!;
        // Whole seconds: the database keeps microseconds.
        var now = new DateTimeOffset(DateTimeOffset.UtcNow.Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond, TimeSpan.Zero);

        // This window runs from now-20 to now-5. With another 15 minutes of slack it only becomes
        // due at now+10, so the task must stay put.
        var waiting = now.AddMinutes(-20);
        await ResetTaskAsync(tasks, new FaultDetectionTask { CreatedAt = now, LastUpdatedAt = now, LastProcessedAt = now, NextReadingTimeStamp = waiting, Status = FaultDetectionTaskStatus.Pending });
        // Invoke returns object, so the result is cast to Task and awaited for the work to finish
        // before the row is read.
        await (Task)doWork.Invoke(service, [CancellationToken.None])!;
        Assert.Equal(waiting, (await tasks.Get().AsNoTracking().SingleAsync()).NextReadingTimeStamp);

        // This window ends at now-25 and is due at now-10, which has already passed, so it runs.
        var due = now.AddMinutes(-40);
        await ResetTaskAsync(tasks, new FaultDetectionTask { CreatedAt = now, LastUpdatedAt = now, LastProcessedAt = now, NextReadingTimeStamp = due, Status = FaultDetectionTaskStatus.Pending });
        await (Task)doWork.Invoke(service, [CancellationToken.None])!;
        var task = await tasks.Get().AsNoTracking().SingleAsync();
        // Advances by one 15-minute window, from now-40 to now-25.
        Assert.Equal(due.AddMinutes(15), task.NextReadingTimeStamp);
        Assert.Equal(FaultDetectionTaskStatus.Pending, task.Status);
    }

    /// <summary>
    /// The test host sets BackgroundServiceConfigurations, CondensateEscapeConfigurations and
    /// FaultDetectionConfigurations IsDisabled: their hosted services are not started.
    /// </summary>
    [Fact]
    public void Disabled_background_services_are_not_hosted()
    {
        // Resolves every registered IHostedService and compares only their types.
        var hosted = _factory.Services.GetServices<IHostedService>().Select(x => x.GetType()).ToList();

        Assert.DoesNotContain(typeof(CDSLoginReminderService), hosted);
        Assert.DoesNotContain(typeof(DailyHIPFiscalMeteringReportsNotificationBackgroundService), hosted);
        Assert.DoesNotContain(typeof(CondensateEscapeBackgroundService), hosted);
        Assert.DoesNotContain(typeof(FaultDetectionBackgroundService), hosted);
        // This positive check keeps the DoesNotContain assertions from passing on an empty or
        // failed resolution.
        Assert.Contains(typeof(MigrationBackgroundService), hosted);
    }

    /// <summary>
    /// A saved DailyHIPProduction is published to the service's exchange by
    /// ObjectUpdatedPublishingHandler, and rolls up into the day's DailyHIPFieldD and the month's
    /// MonthlyHIPFieldMY.
    /// </summary>
    [Fact]
    public async Task Daily_HIP_production_is_published_and_rolls_up_into_field_D_and_MY()
    {
        await MigrateAsync();
        var client = _factory.CreateClient();
        // 16:00 UTC on 1 to 20 May, depending on the random offset.
        var date = new DateTimeOffset(CDSFactory.NewYear(), 5, 1, 16, 0, 0, TimeSpan.Zero).AddDays(Random.Shared.Next(0, 20));
        // RunContinuationsAsynchronously stops the awaiting test from resuming inline inside the
        // queue client's callback when TrySetResult is called.
        var received = new TaskCompletionSource<DailyHIPProduction>(TaskCreationOptions.RunContinuationsAsynchronously);
        var queue = _factory.Services.GetRequiredService<IMessageQueueClient<DailyHIPProduction>>();
        // The subscription is made before the post so the publish cannot be missed. Its GUID "N"
        // suffix gives each run its own exclusive name.
        await queue.SubscribeExclusiveAsync("cds-tests-" + Guid.NewGuid().ToString("N"), (message, _, _) =>
        {
            // Other productions may arrive on the same subscription, so only the one with this
            // test's date completes the source. TrySetResult ignores any later duplicate.
            if (message.Date == date)
            {
                received.TrySetResult(message);
            }
            return Task.CompletedTask;
        }, "CentralizedDatabaseSystem", nameof(DailyHIPProduction));

        var created = await client.PostAsync(Base + "odata/DailyHIPProduction", JsonContent.Create(new { Date = date, FuelGas = 1.5m, HPVent = 0.5m }));
        Assert.Equal(HttpStatusCode.Created, created.StatusCode);

        // WaitAsync throws TimeoutException if nothing matching arrives within 20 seconds.
        var published = await received.Task.WaitAsync(TimeSpan.FromSeconds(20));
        Assert.Equal(1.5m, published.FuelGas);
        // The offset is zero, so the literal Z in the format matches the stored instant.
        var fieldD = await client.GetStringAsync(Base + $"odata/DailyHIPFieldD?$filter=Date eq {date:yyyy-MM-ddTHH:mm:ssZ}");
        Assert.Equal(1, JsonDocument.Parse(fieldD).RootElement.GetProperty("value").GetArrayLength());
        // DailyHIPFieldDHandler keeps the month's row, dated on the local first of May.
        var month = new DateTimeOffset(date.Year, 4, 30, 16, 0, 0, TimeSpan.Zero);
        var fieldMY = await client.GetStringAsync(Base + $"odata/MonthlyHIPFieldMY?$filter=Date eq {month:yyyy-MM-ddTHH:mm:ssZ}");
        // Exactly one monthly row is expected, so a second row for the same month would fail the
        // test.
        Assert.Equal(1, JsonDocument.Parse(fieldMY).RootElement.GetProperty("value").GetArrayLength());
    }

    private async Task MigrateAsync()
    {
        await _factory.Services.CreateScope().ServiceProvider.GetRequiredService<IMigrationManager>().MigrateAsync();
    }

    /// <summary>
    /// Rows are read without tracking and each is deleted before the single insert, so later
    /// SingleAsync calls find exactly this task.
    /// </summary>
    private static async Task ResetTaskAsync<T>(IGenericService<T> tasks, T task) where T : class
    {
        foreach (var old in await tasks.Get().AsNoTracking().ToListAsync())
        {
            await tasks.DeleteAsync(old);
        }
        await tasks.InsertAsync(task);
    }

    private static async Task PostSectionActionAsync(HttpClient client, string action, string date)
    {
        // Both section actions target the CondensateExportDailyTotals section of the report for
        // the given date.
        using var request = new HttpRequestMessage(HttpMethod.Post, Base + $"api/DailyHIPFiscalMeteringReport/{action}?reportdate={date}&section=CondensateExportDailyTotals");
        request.Headers.Add("uniqueName", "operator");
        var response = await client.SendAsync(request);
        Assert.True(response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
    }

    private static async Task<JsonElement> GetLatestAsync(HttpClient client, string date)
    {
        var body = await client.GetStringAsync(Base + $"odata/DailyHIPFiscalMeteringReport?$filter=Date eq {date} and IsLatest eq true");
        // Reads the first row whose IsLatest is true; indexing [0] throws if the filter matches
        // nothing.
        return JsonDocument.Parse(body).RootElement.GetProperty("value")[0];
    }

    /// <summary>
    /// Path to the oil daily totals, which the section actions change.
    /// </summary>
    private static JsonElement DailyTotal(JsonElement report) => report.GetProperty("DailyOilMetering").GetProperty("DailyTotal");
}

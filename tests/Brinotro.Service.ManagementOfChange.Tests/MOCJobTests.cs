/*
 * Drives the Management of Change service in memory through MOCFactory's host and checks record
 * numbering, renumbering, report generation, the SCE catalogue, PATCH behaviour, message
 * publishing, RPC answers and one pass of the watch service. Almost every HTTP call goes through
 * SendAsync. It asks for the entity back, fails with the status and body when the status differs
 * from the expected one, and parses the reply as a JSON object. Tests chain these results: an Id
 * or a whole returned entity from one call feeds the URL or body of the next. The exchange and RPC
 * tests open their own RabbitMQ connection to localhost, and the watcher test builds the watch
 * service from the host's services and starts it by hand.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using System.Text;
using Brinotro.Service.ManagementOfChange.Domain.DbContexts;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChangeWatchService;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.DependencyInjection;
using RabbitMQ.Client;

namespace Brinotro.Service.ManagementOfChange.Tests;

/// <summary>
/// One short run of each MOC job that needs no outside host, through the started service, and the
/// record-number rules the record job and the renumbering rest on.
/// </summary>
public class MOCJobTests : IClassFixture<MOCFactory>
{
    private readonly HttpClient client;
    /// <summary>
    /// Kept so tests can reach the host's Services and the ReportedRecordIds it records.
    /// </summary>
    private readonly MOCFactory factory;

    public MOCJobTests(MOCFactory factory)
    {
        this.factory = factory;
        // The trailing slash makes relative URLs append to the prefix: "odata/X" resolves to
        // /ManagementOfChange-api/odata/X. Without the slash, "ManagementOfChange-api" would be
        // replaced.
        client = factory.CreateClient(new WebApplicationFactoryClientOptions { BaseAddress = new Uri("http://localhost/ManagementOfChange-api/") });
        // The service takes the caller's identity from this header, and the tests read it back in
        // CreatedBy.
        client.DefaultRequestHeaders.Add("uniqueName", "tester@mail.example");
    }

    /// <summary>
    /// Returns null when the reply body is empty, for example a 204 from DELETE, or when the body
    /// is not a JSON object.
    /// </summary>
    private async Task<JsonObject> SendAsync(HttpMethod method, string url, JsonNode body, HttpStatusCode expected)
    {
        // A null body sends a request with no content, which the GET and DELETE calls rely on.
        var request = new HttpRequestMessage(method, url) { Content = body == null ? null : JsonContent.Create(body) };
        // Under OData, this header makes PUT and PATCH answer 200 with the updated entity instead
        // of 204 with no body. The tests expect OK and read the result.
        request.Headers.Add("Prefer", "return=representation");
        var response = await client.SendAsync(request);
        var text = await response.Content.ReadAsStringAsync();
        // The failure message carries the method, URL, numeric status and body, so a wrong status
        // shows the server's error text.
        Assert.True(expected == response.StatusCode, $"{method} {url}: {(int)response.StatusCode} {text}");
        return string.IsNullOrEmpty(text) ? null : JsonNode.Parse(text) as JsonObject;
    }

    /// <summary>
    /// The number sent is a placeholder. The service replaces the run of N with the counter value
    /// and leaves YYYY as it is, as the expected "MOC/Others/YYYY/042" shows.
    /// </summary>
    private Task<JsonObject> CreateRecordAsync(string field) => SendAsync(HttpMethod.Post, "odata/ManagementOfChangeRecord",
        new JsonObject { ["TitleOfChange"] = "Liferaft out of service", ["ManagementOfChangeField"] = field, ["RecordNumber"] = $"MOC/{field}/YYYY/NNNNNNNNNNNNNN" },
        HttpStatusCode.Created);

    [Fact]
    public async Task Health_reports_healthy()
    {
        // The ready endpoint is used here too; the test only needs a 200 and the word Healthy in
        // the report.
        var response = await client.GetAsync("health/ready");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains("Healthy", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Readiness_covers_the_database()
    {
        // The readiness report must list the database check by its name.
        var response = await client.GetAsync("health/ready");

        Assert.Contains("Database connection", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Record_number_counts_per_facility_and_year_from_the_stored_counter()
    {
        // The counter row of this year's Others records stands at 41: the next record is 042.
        var year = DateTimeOffset.UtcNow.ToLocalTime().Year;
        // Seeds the counter row that the record creation reads and increments for the Others
        // facility.
        await SendAsync(HttpMethod.Post, "odata/YearlyFacilityRecordNumber",
            new JsonObject { ["ManagementOfChangeFacility"] = "Others", ["Year"] = year, ["CurrentRecordNumber"] = 41 }, HttpStatusCode.Created);

        // Counter 41 plus one is 42, which is padded to three digits: "042".
        var others = await CreateRecordAsync("Others");

        Assert.Equal("MOC/Others/YYYY/042", others["RecordNumber"]!.GetValue<string>());
        Assert.Equal("tester@mail.example", others["CreatedBy"]!.GetValue<string>());
        // The counter row must have moved to 42, so the stored counter and the issued number stay
        // in step.
        var counters = await SendAsync(HttpMethod.Get, $"odata/YearlyFacilityRecordNumber?$filter=ManagementOfChangeFacility eq 'Others' and Year eq {year}", null, HttpStatusCode.OK);
        Assert.Equal(42, counters["value"]![0]!["CurrentRecordNumber"]!.GetValue<long>());
    }

    [Fact]
    public async Task Records_of_one_facility_created_together_get_distinct_numbers()
    {
        // The HIP counter row exists before the records below read it together.
        await CreateRecordAsync("HIP");

        // The six POSTs run at once. Each sends a different placeholder, for example i = 3 gives
        // "MOC/HIP/YYYY/00000000000003", but only the returned numbers are compared.
        var created = await Task.WhenAll(Enumerable.Range(0, 6).Select(i => SendAsync(HttpMethod.Post, "odata/ManagementOfChangeRecord",
            new JsonObject { ["TitleOfChange"] = "Liferaft out of service", ["ManagementOfChangeField"] = "HIP", ["RecordNumber"] = $"MOC/HIP/YYYY/{i:D14}" },
            HttpStatusCode.Created)));

        var numbers = created.Select(x => x["RecordNumber"]!.GetValue<string>()).ToList();
        // Six distinct values means no two concurrent creations read the same counter value.
        Assert.Equal(6, numbers.Distinct().Count());
    }

    [Fact]
    public async Task Renumbering_restarts_each_field_at_001_in_creation_order()
    {
        // The two records are created one after the other, so their CreatedDateTime order is
        // first, then second.
        var first = await CreateRecordAsync("LWP");
        var second = await CreateRecordAsync("LWP");

        // The first record's number is changed by hand; renumbering puts it back in order.
        first.Remove("@odata.context");
        // The returned body is sent back as the PUT entity, so the response-only @odata.context is
        // dropped above. The number is set far outside the sequence.
        first["RecordNumber"] = "MOC/LWP/YYYY/907";
        await SendAsync(HttpMethod.Put, $"odata/ManagementOfChangeRecord({first["Id"]})", first, HttpStatusCode.OK);

        // Renumbers the records of the given year. The year comes from local time, like the
        // created records.
        var result = await SendAsync(HttpMethod.Post, $"api/Migration/ResetMOCRecordNumber?year={DateTimeOffset.Now.Year}", null, HttpStatusCode.OK);

        var records = await SendAsync(HttpMethod.Get, "odata/ManagementOfChangeRecord?$filter=ManagementOfChangeField eq 'LWP'&$orderby=CreatedDateTime", null, HttpStatusCode.OK);
        // Ordered by creation, the LWP records must read 001 and 002 again, whatever number was
        // set by hand.
        Assert.Equal(new[] { "MOC/LWP/YYYY/001", "MOC/LWP/YYYY/002" }, records["value"]!.AsArray().Select(x => x!["RecordNumber"]!.GetValue<string>()));
        // Confirms that the second-created record got 002, not merely that two numbers exist.
        Assert.Equal(second["Id"]!.GetValue<long>(), records["value"]![1]!["Id"]!.GetValue<long>());
    }

    [Fact]
    public async Task Record_CRUD_deletes_the_record()
    {
        var created = await CreateRecordAsync("HIP");

        // Reading by key must return the same number that creation assigned.
        var byKey = await SendAsync(HttpMethod.Get, $"odata/ManagementOfChangeRecord({created["Id"]})", null, HttpStatusCode.OK);
        Assert.Equal(created["RecordNumber"]!.GetValue<string>(), byKey["RecordNumber"]!.GetValue<string>());
        // The controller's own route answers the same query as a plain JSON array.
        var plain = JsonNode.Parse(await client.GetStringAsync($"api/ManagementOfChangeRecord?$filter=Id eq {created["Id"]}"))!.AsArray();
        // This route serialises property names in camel case, unlike the OData reply, so the key
        // here is recordNumber.
        Assert.Equal(created["RecordNumber"]!.GetValue<string>(), plain.Single()!["recordNumber"]!.GetValue<string>());

        await SendAsync(HttpMethod.Delete, $"odata/ManagementOfChangeRecord({created["Id"]})", null, HttpStatusCode.NoContent);
        // A GET after the delete must answer 404, which shows the row is gone rather than hidden.
        await SendAsync(HttpMethod.Get, $"odata/ManagementOfChangeRecord({created["Id"]})", null, HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task Report_is_generated_once_when_the_record_reaches_authorisation_and_approval()
    {
        // The AuthorisationAndApproval object starts empty so it exists to hold the
        // ReportReferenceId later.
        var created = await SendAsync(HttpMethod.Post, "odata/ManagementOfChangeRecord", new JsonObject
        {
            ["TitleOfChange"] = "Gas detector bypass", ["ManagementOfChangeField"] = "HIP", ["RecordNumber"] = "MOC/HIP/YYYY/NNNNNNNNNNNNNN",
            ["ManagementOfChangeCurrentStep"] = "InitialCreation", ["AuthorisationAndApproval"] = new JsonObject(),
        }, HttpStatusCode.Created);
        // Every step change and read goes to the same keyed URL.
        var url = $"odata/ManagementOfChangeRecord({created["Id"]})";
        var record = created;
        // Each PUT response replaces the local record, so the next PUT sends the latest stored
        // state with only the step changed.
        async Task MoveToAsync(string step)
        {
            record.Remove("@odata.context");
            record["ManagementOfChangeCurrentStep"] = step;
            record = await SendAsync(HttpMethod.Put, url, record, HttpStatusCode.OK);
        }
        // Reads the stored report reference fresh from the service, not from the last PUT
        // response.
        async Task<string> StoredReportAsync() => (await SendAsync(HttpMethod.Get, url, null, HttpStatusCode.OK))["AuthorisationAndApproval"]!["ReportReferenceId"]!.GetValue<string>();

        await MoveToAsync("EndorsementPendingForApproval");
        // Before the authorisation step, the reference is still the empty GUID, so no report
        // exists yet.
        Assert.Equal(Guid.Empty.ToString(), await StoredReportAsync());

        await MoveToAsync("AuthorisationAndApprovalSubmitForApproval");
        // Reaching the submit-for-approval step must set a non-empty report reference.
        var report = await StoredReportAsync();
        Assert.NotEqual(Guid.Empty.ToString(), report);

        // A later step keeps the report: it is generated once.
        await MoveToAsync("AuthorisationAndApprovalPendingForApproval");
        // The next step must keep the same reference, not generate a new one.
        Assert.Equal(report, await StoredReportAsync());
        // This overload checks that the factory's list holds this record's Id exactly once, so the
        // report was generated only once.
        Assert.Single(factory.ReportedRecordIds, created["Id"]!.GetValue<long>());
    }

    [Fact]
    public async Task SCE_catalogue_is_seeded_and_takes_new_groups_and_elements()
    {
        // With $top=0, only @odata.count comes back, which is enough to check the seed without
        // loading rows.
        var groups = await SendAsync(HttpMethod.Get, "odata/SCEElementGroupRecord?$count=true&$top=0", null, HttpStatusCode.OK);
        var elements = await SendAsync(HttpMethod.Get, "odata/SCEElementRecord?$count=true&$top=0", null, HttpStatusCode.OK);
        // The lower bounds allow for groups and elements added by other runs or tests.
        Assert.True(groups["@odata.count"]!.GetValue<long>() >= 8);
        Assert.True(elements["@odata.count"]!.GetValue<long>() >= 54);

        // The created group's Id links the new element to it through SCEGroupId.
        var group = await SendAsync(HttpMethod.Post, "odata/SCEElementGroupRecord", new JsonObject { ["Name"] = "Test Group (TG)" }, HttpStatusCode.Created);
        var element = await SendAsync(HttpMethod.Post, "odata/SCEElementRecord",
            new JsonObject { ["SCECode"] = "TG001", ["SCEName"] = "Test element", ["SCEGroupId"] = group["Id"]!.GetValue<long>() }, HttpStatusCode.Created);
        // The PATCH sends only SCEName, so SCECode must stay TG001.
        var patched = await SendAsync(new HttpMethod("PATCH"), $"odata/SCEElementRecord({element["Id"]})", new JsonObject { ["SCEName"] = "Renamed" }, HttpStatusCode.OK);

        // CreatedBy is filled from the uniqueName header, not from the body.
        Assert.Equal("tester@mail.example", group["CreatedBy"]!.GetValue<string>());
        Assert.Equal("Renamed", patched["SCEName"]!.GetValue<string>());
        Assert.Equal("TG001", patched["SCECode"]!.GetValue<string>());
    }

    [Fact]
    public void SCE_catalogue_seed_is_the_same_each_time_the_model_is_built()
    {
        // Each context gets its own service provider, so each builds the model again, as a later
        // migration would.
        ManagementOfChangeDbContext NewContext() => new(new DbContextOptionsBuilder<ManagementOfChangeDbContext>()
            .UseNpgsql("Host=localhost;Database=moc_test").EnableServiceProviderCaching(false).Options);
        // Two independent contexts give two separately built models to compare.
        using var first = NewContext();
        using var second = NewContext();

        // The migrations differ compares the two relational models. Seed data that comes out
        // differently on each build would appear as a difference.
        var differences = first.GetService<IMigrationsModelDiffer>().GetDifferences(
            first.GetService<IDesignTimeModel>().Model.GetRelationalModel(), second.GetService<IDesignTimeModel>().Model.GetRelationalModel());

        Assert.Empty(differences);
    }

    [Fact]
    public async Task OperationInstruction_CRUD_patches_a_delta()
    {
        // No number is sent for this record type; the test only follows its status through a
        // PATCH.
        var created = await SendAsync(HttpMethod.Post, "odata/OperationInstructionRecord",
            new JsonObject { ["TitleOfChange"] = "Start-up of pump P-101", ["OperationInstructionField"] = "SK10" }, HttpStatusCode.Created);

        // The delta carries only the status, so the field and creator must come back unchanged.
        var patched = await SendAsync(new HttpMethod("PATCH"), $"odata/OperationInstructionRecord({created["Id"]})",
            new JsonObject { ["OperationInstructionStatus"] = "PendingForApproval" }, HttpStatusCode.OK);

        Assert.Equal("PendingForApproval", patched["OperationInstructionStatus"]!.GetValue<string>());
        Assert.Equal("SK10", patched["OperationInstructionField"]!.GetValue<string>());
        Assert.Equal("tester@mail.example", patched["CreatedBy"]!.GetValue<string>());
    }

    [Fact]
    public async Task PATCH_changes_only_the_properties_sent()
    {
        // A past year keeps this LWP counter apart from the current-year counter that record
        // creation and renumbering use.
        var counter = await SendAsync(HttpMethod.Post, "odata/YearlyFacilityRecordNumber",
            new JsonObject { ["ManagementOfChangeFacility"] = "LWP", ["Year"] = 2020, ["CurrentRecordNumber"] = 17 }, HttpStatusCode.Created);
        var approver = await SendAsync(HttpMethod.Post, "odata/DefaultApprover",
            new JsonObject { ["LineManagers"] = new JsonArray("lm@mail.example"), ["ApprovingAuthorities"] = new JsonArray("aa@mail.example") }, HttpStatusCode.Created);
        // Creation fills in the number, title and creator that the PATCH below must leave alone.
        var record = await CreateRecordAsync("HIP");

        // Only CurrentRecordNumber is sent: 17 becomes 18, while facility and year must survive.
        counter = await SendAsync(new HttpMethod("PATCH"), $"odata/YearlyFacilityRecordNumber({counter["Id"]})", new JsonObject { ["CurrentRecordNumber"] = 18 }, HttpStatusCode.OK);
        // Replacing LineManagers must leave ApprovingAuthorities as created.
        approver = await SendAsync(new HttpMethod("PATCH"), $"odata/DefaultApprover({approver["Id"]})", new JsonObject { ["LineManagers"] = new JsonArray("lm2@mail.example") }, HttpStatusCode.OK);
        var patched = await SendAsync(new HttpMethod("PATCH"), $"odata/ManagementOfChangeRecord({record["Id"]})",
            new JsonObject { ["ManagementOfChangeCurrentStep"] = "EndorsementPendingForApproval" }, HttpStatusCode.OK);

        // All three counter fields are compared at once: the changed number and the two untouched
        // values.
        Assert.Equal(("LWP", 2020, 18L), (counter["ManagementOfChangeFacility"]!.GetValue<string>(), counter["Year"]!.GetValue<int>(), counter["CurrentRecordNumber"]!.GetValue<long>()));
        // The untouched list must still hold its single original entry.
        Assert.Equal("aa@mail.example", approver["ApprovingAuthorities"]!.AsArray().Single()!.GetValue<string>());
        var stored = await SendAsync(HttpMethod.Get, $"odata/ManagementOfChangeRecord({record["Id"]})", null, HttpStatusCode.OK);
        Assert.Equal("EndorsementPendingForApproval", patched["ManagementOfChangeCurrentStep"]!.GetValue<string>());
        // The stored record must keep the number, title and creator from creation after only its
        // step was patched.
        Assert.Equal((record["RecordNumber"]!.GetValue<string>(), "Liferaft out of service", "tester@mail.example"),
            (stored["RecordNumber"]!.GetValue<string>(), stored["TitleOfChange"]!.GetValue<string>(), stored["CreatedBy"]!.GetValue<string>()));
    }

    [Fact]
    public async Task DefaultApprover_CRUD_keeps_the_lists()
    {
        // Two approving authorities are sent so the count checks that the whole list is stored,
        // not just its first entry.
        var created = await SendAsync(HttpMethod.Post, "odata/DefaultApprover",
            new JsonObject { ["LineManagers"] = new JsonArray("lm@mail.example"), ["ApprovingAuthorities"] = new JsonArray("aa@mail.example", "ab@mail.example") }, HttpStatusCode.Created);

        var stored = await SendAsync(HttpMethod.Get, $"odata/DefaultApprover({created["Id"]})", null, HttpStatusCode.OK);

        Assert.Equal(2, stored["ApprovingAuthorities"]!.AsArray().Count);
    }

    [Fact]
    public async Task Record_changes_are_published_to_the_exchange()
    {
        // Connects to the RabbitMQ broker on localhost directly, outside the test host.
        await using var connection = await new ConnectionFactory { HostName = "localhost" }.CreateConnectionAsync();
        await using var channel = await connection.CreateChannelAsync();
        // Declaring the exchange before binding makes sure it exists. The arguments must match any
        // existing declaration, or the broker refuses it.
        await channel.ExchangeDeclareAsync("ManagementOfChange", ExchangeType.Topic, durable: true, autoDelete: false);
        // With no arguments, the broker names the queue, and it is exclusive to this connection.
        var queue = (await channel.QueueDeclareAsync()).QueueName;
        // "#" matches every routing key on the topic exchange, so all record messages reach this
        // queue.
        await channel.QueueBindAsync(queue, "ManagementOfChange", "#");

        var created = await CreateRecordAsync("HIP");
        var id = created["Id"]!.GetValue<long>();

        // Wait for the message of this record.
        BasicGetResult message = null;
        // Polls up to 40 times, 250 ms apart, which is about 10 seconds.
        for (var attempt = 0; attempt < 40 && message == null; attempt++)
        {
            message = await channel.BasicGetAsync(queue, autoAck: true);
            // Messages about other records, or with no Id, are dropped by resetting to null, so
            // the loop keeps waiting for this record's message.
            if (message == null || JsonNode.Parse(message.Body.Span)!["Id"]?.GetValue<long>() != id)
            {
                message = null;
                await Task.Delay(250);
            }
        }

        Assert.NotNull(message);
        // The routing key must begin with the entity name.
        Assert.StartsWith("ManagementOfChangeRecord", message.RoutingKey);
    }

    [Fact]
    public async Task RPC_server_answers_on_the_managementofchange_api_queue()
    {
        // The RPC request is sent over a separate broker connection, as an outside caller would
        // send it.
        await using var connection = await new ConnectionFactory { HostName = "localhost" }.CreateConnectionAsync();
        await using var channel = await connection.CreateChannelAsync();
        // The server-named queue receives the reply named in ReplyTo.
        var replyQueue = (await channel.QueueDeclareAsync()).QueueName;
        // The request is a JSON object holding the HTTP method and the path the service should
        // run.
        var request = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(new { Method = "GET", Path = "/ManagementOfChange-api/health" });
        // The empty exchange is the default exchange, which routes by queue name, so this reaches
        // the managementofchange-api queue directly.
        await channel.BasicPublishAsync("", "managementofchange-api", false, new BasicProperties { ReplyTo = replyQueue, CorrelationId = Guid.NewGuid().ToString() }, request);

        BasicGetResult reply = null;
        // Waits up to 40 polls of 250 ms for the single reply.
        for (var attempt = 0; attempt < 40 && reply == null; attempt++)
        {
            reply = await channel.BasicGetAsync(replyQueue, autoAck: true);
            if (reply == null)
                await Task.Delay(250);
        }

        // The reply is JSON with a StatusCode and a Body.
        var response = JsonNode.Parse(reply!.Body.Span)!;
        Assert.Equal(200, response["StatusCode"]!.GetValue<int>());
        // The Body holds bytes, which JSON carries as base64, so it is decoded back to UTF-8 text
        // before the check.
        Assert.Contains("Healthy", Encoding.UTF8.GetString(Convert.FromBase64String(response["Body"]!.GetValue<string>())));
    }
    [Fact]
    public async Task Watch_service_counts_a_reminder_for_an_expired_open_record()
    {
        // Created by a user name with no mail address and no configured recipients: the reminder
        // has nobody to mail (the Notification service is not running here), so only the count and
        // time are recorded.
        client.DefaultRequestHeaders.Remove("uniqueName");
        // The header is replaced rather than added, so this test's requests carry only the new
        // user name.
        client.DefaultRequestHeaders.Add("uniqueName", "watch.tester");
        // An ExpiryDate two days in the past makes the record expired and still open when the
        // watcher runs.
        var created = await SendAsync(HttpMethod.Post, "odata/ManagementOfChangeRecord", new JsonObject
        {
            ["TitleOfChange"] = "Temporary bypass", ["ManagementOfChangeField"] = "HIP", ["RecordNumber"] = "MOC/HIP/YYYY/NNNNNNNNNNNNNN",
            ["Identification"] = new JsonObject { ["ExpiryDate"] = DateTimeOffset.UtcNow.AddDays(-2) },
        }, HttpStatusCode.Created);

        // One pass of the watcher, built from the started host's services (the host has it off).
        using var watcher = ActivatorUtilities.CreateInstance<ManagementOfChangeWatchService>(factory.Services);
        // Starting the service begins its work in the background, so the stored record is polled
        // below.
        await watcher.StartAsync(CancellationToken.None);
        JsonObject stored = null;
        // Polls every 250 ms, up to 40 times, until the watcher has stored a reminder time.
        for (var attempt = 0; attempt < 40 && stored?["LastReminderNotificationSentAt"] == null; attempt++)
        {
            await Task.Delay(250);
            stored = await SendAsync(HttpMethod.Get, $"odata/ManagementOfChangeRecord({created["Id"]})", null, HttpStatusCode.OK);
        }
        // Stopped once the reminder is seen, so the pass does not keep running into later tests.
        await watcher.StopAsync(CancellationToken.None);

        // The first pass over an expired record must count it as the first reminder.
        Assert.Equal("FirstReminder", stored!["ManagementOfReminderCount"]!.GetValue<string>());
        // The reminder time must be recent, so it was written by this pass and not left over.
        Assert.True(DateTimeOffset.UtcNow - stored["LastReminderNotificationSentAt"]!.GetValue<DateTimeOffset>() < TimeSpan.FromMinutes(1));
    }
}

/*
 * Exercises the running EPRF service end to end over HTTP and RabbitMQ, with every test sharing
 * one client, one database and one broker through the class fixture. Each test drives the service
 * through its OData and API routes, reads back what was stored, and most delete the rows they
 * created. Work the service does in the background, such as the analytics recount, message
 * publishing, RPC replies and the hosted checks, is awaited by polling with a fixed number of
 * attempts and short delays. A test that gets no result therefore fails at its asserts instead of
 * hanging. Because data is shared, tests that count rows or read a first row first isolate their
 * own data.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json.Nodes;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionFormMaximoStatusCheckServices;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionFormRequiredDateCheckServices;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using RabbitMQ.Client;

namespace Brinotro.Service.EPRF.Tests;

/// <summary>
/// One short run of each EPRF job through the started service; the User service and Maximo
/// calls go to the stand-ins (stubs/StandIns), the Notification service is not running.
/// </summary>
public class EPRFJobTests : IClassFixture<EPRFFactory>
{
    private readonly HttpClient client;
    /// <summary>
    /// Kept so RunCheckAsync can build hosted checks from the started host's service provider.
    /// </summary>
    private readonly EPRFFactory factory;

    public EPRFJobTests(EPRFFactory factory)
    {
        this.factory = factory;
        // The trailing slash in the base address is required: by the Uri resolution rules,
        // relative paths such as "odata/PurchaseRequisitionForm" resolve under EPRF-api/, whereas
        // without it the last segment would be replaced.
        client = factory.CreateClient(new WebApplicationFactoryClientOptions { BaseAddress = new Uri("http://localhost/EPRF-api/") });
    }

    /// <summary>
    /// Builds the JSON body of a New form at the InitialCreation step with one item for order
    /// PO-1001, whose person in charge is in department OPS. DepartmentCodes is sent empty and
    /// RecordNumber holds only the prefix; the tests expect the service to fill in both.
    /// </summary>
    private static JsonObject NewForm(DateTimeOffset requiredDateTime) => new()
    {
        ["Field"] = "HIP",
        ["Title"] = "Pump spares",
        ["RecordNumber"] = "PRF-HIP",
        ["Status"] = "New",
        ["CurrentStep"] = "InitialCreation",
        ["RequiredDateTime"] = requiredDateTime,
        ["DepartmentCodes"] = new JsonArray(),
        ["PurchaseRequisitionFormDetail"] = new JsonObject
        {
            ["Items"] = new JsonArray(new JsonObject
            {
                ["Description"] = "Seal kit",
                ["Quantity"] = 2,
                ["UnitOfMeasure"] = "Box",
                ["MaximoPurchaseOrderNumber"] = "PO-1001",
                ["PersonInCharge"] = new JsonObject { ["Name"] = "Focal", ["Email"] = "focal@example.com", ["DepartmentCode"] = "OPS" },
            }),
        },
    };

    /// <summary>
    /// A null body sends a request with no content. The assert message carries the method, URL,
    /// status and response text, so a failure shows the server's error. An empty response, such as
    /// 204, returns null, and a response that is not a JSON object also yields null through the
    /// "as" cast.
    /// </summary>
    private async Task<JsonObject> SendAsync(HttpMethod method, string url, JsonNode body, HttpStatusCode expected)
    {
        var response = await client.SendAsync(new HttpRequestMessage(method, url) { Content = body == null ? null : JsonContent.Create(body) });
        var text = await response.Content.ReadAsStringAsync();
        Assert.True(expected == response.StatusCode, $"{method} {url}: {(int)response.StatusCode} {text}");
        return string.IsNullOrEmpty(text) ? null : JsonNode.Parse(text) as JsonObject;
    }

    /// <summary>
    /// Accepts either an OData envelope {"value": [...]} or a bare JSON array; any other shape
    /// throws from AsArray.
    /// </summary>
    private static JsonArray Rows(JsonNode result) => result is JsonObject o && o["value"] is JsonArray value ? value : result.AsArray();

    [Fact]
    public async Task Health_reports_healthy()
    {
        var response = await client.GetAsync("health");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains("Healthy", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task PurchaseRequisitionForm_CRUD_numbers_and_closes_the_form()
    {
        var created = await SendAsync(HttpMethod.Post, "odata/PurchaseRequisitionForm", NewForm(DateTimeOffset.UtcNow.AddDays(30)), HttpStatusCode.Created);
        var id = created["Id"]!.GetValue<long>();
        // The record number is the sent prefix plus the id padded to three digits and the year;
        // for example, id 5 gives "PRF-HIP-005-" followed by the year, and an id of 1234 keeps all
        // four digits.
        Assert.Equal($"PRF-HIP-{id:000}-{DateTimeOffset.Now.Year}", created["RecordNumber"]!.GetValue<string>());

        // The focal person reports every item received: the form closes.
        created.Remove("@odata.context");
        // The created entity, without its OData context annotation, is sent back as the full PUT
        // body and moved to the focal-person step. Closing the form is left to the service when it
        // saves.
        created["Status"] = "Pending";
        created["CurrentStep"] = "FocalPersonAssigned";
        // The item node belongs to created, so setting its fields changes the body sent by the
        // PUT.
        var item = created["PurchaseRequisitionFormDetail"]!["Items"]![0]!;
        item["IsItemReceived"] = true;
        item["MaximoPurchaseOrderStatus"] = "COMPLETE";
        await SendAsync(HttpMethod.Put, $"odata/PurchaseRequisitionForm({id})", created, HttpStatusCode.NoContent);

        var stored = await SendAsync(HttpMethod.Get, $"odata/PurchaseRequisitionForm({id})", null, HttpStatusCode.OK);
        Assert.Equal("Closed", stored["Status"]!.GetValue<string>());
        Assert.Equal("Completed", stored["CurrentStep"]!.GetValue<string>());
        Assert.Equal("Delivered", stored["MaximoPurchaseOrderStatus"]!.GetValue<string>());
        // NewForm sent DepartmentCodes empty, so this value comes from the item's person in
        // charge.
        Assert.Equal("OPS", stored["DepartmentCodes"]![0]!.GetValue<string>());
        // This API route answers with camelCase names ("status"), while the OData routes use
        // PascalCase.
        var byKey = await SendAsync(HttpMethod.Get, $"api/PurchaseRequisitionForm/ByKey?key={id}", null, HttpStatusCode.OK);
        Assert.Equal("Closed", byKey["status"]!.GetValue<string>());

        await SendAsync(HttpMethod.Delete, $"odata/PurchaseRequisitionForm({id})", null, HttpStatusCode.NoContent);
        // Reading the form after deleting it must give 404, which shows the row is gone and not
        // only hidden.
        await SendAsync(HttpMethod.Get, $"odata/PurchaseRequisitionForm({id})", null, HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task DesignatedApproverConfiguration_CRUD()
    {
        // OperationManagers starts out empty so the PATCH below is the only source of its value.
        var created = await SendAsync(HttpMethod.Post, "odata/DesignatedApproverConfiguration", new JsonObject
        {
            ["OffshoreInstallationManagers"] = new JsonArray("oim@example.com"),
            ["OperationEngineers"] = new JsonArray("oe@example.com"),
            ["OperationManagers"] = new JsonArray(),
        }, HttpStatusCode.Created);
        var id = created["Id"]!.GetValue<long>();

        // PATCH sends only OperationManagers; the next read checks that it was set and that
        // OffshoreInstallationManagers was left as it was.
        await SendAsync(HttpMethod.Patch, $"odata/DesignatedApproverConfiguration({id})", new JsonObject { ["OperationManagers"] = new JsonArray("om@example.com") }, HttpStatusCode.NoContent);

        var stored = await SendAsync(HttpMethod.Get, $"odata/DesignatedApproverConfiguration({id})", null, HttpStatusCode.OK);
        Assert.Equal("om@example.com", stored["OperationManagers"]![0]!.GetValue<string>());
        Assert.Equal("oim@example.com", stored["OffshoreInstallationManagers"]![0]!.GetValue<string>());

        await SendAsync(HttpMethod.Delete, $"odata/DesignatedApproverConfiguration({id})", null, HttpStatusCode.NoContent);
    }

    [Fact]
    public async Task Analytics_views_count_the_forms_of_a_day_and_month()
    {
        // A year no other test touches, so the counts are this test's forms only.
        var year = 2100 + Random.Shared.Next(800);
        // The second form is three hours later on the same UTC day, so both forms fall in one
        // daily row and one monthly row.
        var required = new DateTimeOffset(year, 6, 15, 2, 0, 0, TimeSpan.Zero);
        await SendAsync(HttpMethod.Post, "odata/PurchaseRequisitionForm", NewForm(required), HttpStatusCode.Created);
        await SendAsync(HttpMethod.Post, "odata/PurchaseRequisitionForm", NewForm(required.AddHours(3)), HttpStatusCode.Created);

        // The recount runs in the background after each save.
        JsonNode day = null, month = null;
        // Up to 60 tries with 500 ms waits gives the background recount about 30 seconds.
        for (var attempt = 0; attempt < 60; attempt++)
        {
            // Dates come back as strings, so the row is matched by its date prefix; monthly rows
            // are keyed by the first day of the month.
            day = Rows(JsonNode.Parse(await client.GetStringAsync($"odata/DailyPurchaseRequisitionFormView?year={year}")))
                .FirstOrDefault(x => x["Date"]!.GetValue<string>().StartsWith($"{year}-06-15"));
            month = Rows(JsonNode.Parse(await client.GetStringAsync($"odata/MonthlyPurchaseRequisitionFormView?year={year}")))
                .FirstOrDefault(x => x["Date"]!.GetValue<string>().StartsWith($"{year}-06-01"));
            // The null-conditional reads keep the loop going while a row or its counts are still
            // missing.
            if (day?["RequiredDetail"]?["Count"]?.GetValue<int>() == 2 && month?["RequiredDetail"]?["Count"]?.GetValue<int>() == 2)
                break;
            await Task.Delay(500);
        }

        // These asserts run after the loop either way; on timeout they fail with the last values
        // read.
        Assert.Equal(2, day!["RequiredDetail"]!["Count"]!.GetValue<int>());
        Assert.Equal(2, month!["RequiredDetail"]!["Count"]!.GetValue<int>());
        Assert.Equal(2, day["RequiredDetail"]!["Statuses"]!.AsArray().Single(x => x!["Status"]!.GetValue<string>() == "New")!["Count"]!.GetValue<int>());
        // The test expects a count of 0 here: the forms were created now, not in the far-off year,
        // so they add nothing to that day's created count.
        Assert.Equal(0, day["CreatedDetail"]!["Count"]!.GetValue<int>());
    }

    [Fact]
    public async Task Form_changes_are_published_to_the_exchange()
    {
        await using var connection = await new ConnectionFactory { HostName = "localhost" }.CreateConnectionAsync();
        await using var channel = await connection.CreateChannelAsync();
        // Declaring the exchange lets the bind succeed even before the service has published
        // anything. RabbitMQ rejects a redeclare whose type or durability differs from the
        // existing exchange.
        await channel.ExchangeDeclareAsync("PurchaseRequisitionForm", ExchangeType.Topic, durable: true, autoDelete: false);
        // The parameterless declare makes a server-named, exclusive, auto-delete queue that lives
        // only as long as this connection.
        var queue = (await channel.QueueDeclareAsync()).QueueName;
        // "#" matches every routing key, so both the plain key and the ".Deleted" key arrive. The
        // binding must exist before the form is created, because messages published while no queue
        // is bound are dropped.
        await channel.QueueBindAsync(queue, "PurchaseRequisitionForm", "#");

        var created = await SendAsync(HttpMethod.Post, "odata/PurchaseRequisitionForm", NewForm(DateTimeOffset.UtcNow.AddDays(7)), HttpStatusCode.Created);
        // Other tests publish to the same exchange, so only messages whose body contains this
        // record number are counted.
        var recordNumber = created["RecordNumber"]!.GetValue<string>();
        await SendAsync(HttpMethod.Delete, $"odata/PurchaseRequisitionForm({created["Id"]})", null, HttpStatusCode.NoContent);

        // Publishing runs in the background: collect what arrives for this form.
        var routingKeys = new List<string>();
        // Stops once two matching keys are found or after 40 tries; only empty polls wait, so a
        // backlog of other tests' messages drains quickly.
        for (var attempt = 0; attempt < 40 && routingKeys.Count < 2; attempt++)
        {
            var message = await channel.BasicGetAsync(queue, autoAck: true);
            if (message == null)
                await Task.Delay(250);
            else if (Encoding.UTF8.GetString(message.Body.Span).Contains(recordNumber))
                routingKeys.Add(message.RoutingKey);
        }

        Assert.Contains("PurchaseRequisitionForm", routingKeys);
        Assert.Contains("PurchaseRequisitionForm.Deleted", routingKeys);
    }

    [Fact]
    public async Task RPC_server_answers_on_the_eprf_api_queue()
    {
        await using var connection = await new ConnectionFactory { HostName = "localhost" }.CreateConnectionAsync();
        await using var channel = await connection.CreateChannelAsync();
        var replyQueue = (await channel.QueueDeclareAsync()).QueueName;
        var request = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(new { Method = "GET", Path = "/EPRF-api/health" });
        // Publishing to the default exchange "" with routing key "eprf-api" delivers to the queue
        // of that name. ReplyTo tells the server where to send the answer.
        await channel.BasicPublishAsync("", "eprf-api", false, new BasicProperties { ReplyTo = replyQueue, CorrelationId = Guid.NewGuid().ToString() }, request);

        BasicGetResult reply = null;
        for (var attempt = 0; attempt < 40 && reply == null; attempt++)
        {
            reply = await channel.BasicGetAsync(replyQueue, autoAck: true);
            if (reply == null)
                await Task.Delay(250);
        }

        // The reply is JSON with StatusCode and Body, and Body arrives as a base64 string that is
        // decoded before the text check.
        var response = JsonNode.Parse(reply!.Body.Span)!;
        Assert.Equal(200, response["StatusCode"]!.GetValue<int>());
        Assert.Contains("Healthy", Encoding.UTF8.GetString(Convert.FromBase64String(response["Body"]!.GetValue<string>())));
    }
    /// <summary>
    /// The service reads the first configuration row, so every existing row is deleted and a single
    /// new one is added before the call.
    /// </summary>
    [Fact]
    public async Task GetApproversAndDelegation_lists_delegates_first_from_the_User_service()
    {
        // The service reads the first configuration row: this test's row is the only one.
        foreach (var row in Rows(await SendAsync(HttpMethod.Get, "odata/DesignatedApproverConfiguration", null, HttpStatusCode.OK)))
            await SendAsync(HttpMethod.Delete, $"odata/DesignatedApproverConfiguration({row!["Id"]})", null, HttpStatusCode.NoContent);
        var created = await SendAsync(HttpMethod.Post, "odata/DesignatedApproverConfiguration", new JsonObject
        {
            ["OffshoreInstallationManagers"] = new JsonArray("oim@mail.example"),
            ["OperationEngineers"] = new JsonArray("opseng@mail.example"),
            ["OperationManagers"] = new JsonArray("opsmgr@mail.example"),
        }, HttpStatusCode.Created);

        var approvers = await SendAsync(HttpMethod.Get, "api/Approver/GetApproversAndDelegation", null, HttpStatusCode.OK);
        // The row is deleted before the asserts run, so a failed assert does not leave it behind
        // for other tests.
        await SendAsync(HttpMethod.Delete, $"odata/DesignatedApproverConfiguration({created["Id"]})", null, HttpStatusCode.NoContent);

        // Formats each entry of a role as name/email/departmentCode from the camelCase response.
        string[] Names(string role) => approvers[role]!.AsArray().Select(x => $"{x!["name"]}/{x["email"]}/{x["departmentCode"]}").ToArray();
        // For each role the expected order puts the delegate entry ahead of the designated
        // approver it stands in for; a role without a delegate lists only the approver.
        Assert.Equal(new[] { "Daniel Lee/oim.relief@mail.example/OPS", "Aminah Rahman/oim@mail.example/OPS" }, Names("offshoreInstallationManagers"));
        Assert.Equal(new[] { "Grace Tan/opseng2@mail.example/OPS", "Farid Ismail/opseng@mail.example/OPS" }, Names("operationEngineers"));
        Assert.Equal(new[] { "Hassan Omar/opsmgr@mail.example/OPS" }, Names("operationManagers"));
    }

    [Fact]
    public async Task Maximo_returns_the_receipt_status_through_the_SOAP_client()
    {
        var status = await client.GetStringAsync("api/Maximo?PONum=PO-1001");

        // The endpoint answers with a bare JSON string, so the body is parsed and read as a
        // string.
        Assert.Equal("COMPLETE", JsonNode.Parse(status)!.GetValue<string>());
    }

    /// <summary>
    /// Runs one pass of a hosted check built from the started host's services (the host itself has
    /// them switched off) and waits until the form reaches the expected state.
    /// </summary>
    private async Task<JsonObject> RunCheckAsync<TService>(long id, Func<JsonObject, bool> done) where TService : BackgroundService
    {
        // ActivatorUtilities fills the constructor from the host's root provider, because the host
        // itself does not run the check. StartAsync starts its loop in the background, and the
        // form is polled up to 40 times at 250 ms until done returns true. The check is then
        // stopped and the form deleted. On timeout the last read is returned and the caller's
        // asserts fail. An exception from an earlier SendAsync skips both the StopAsync and the
        // delete.
        using var service = ActivatorUtilities.CreateInstance<TService>(factory.Services);
        await service.StartAsync(CancellationToken.None);
        JsonObject stored = null;
        for (var attempt = 0; attempt < 40 && (stored == null || !done(stored)); attempt++)
        {
            await Task.Delay(250);
            stored = await SendAsync(HttpMethod.Get, $"odata/PurchaseRequisitionForm({id})", null, HttpStatusCode.OK);
        }
        await service.StopAsync(CancellationToken.None);
        await SendAsync(HttpMethod.Delete, $"odata/PurchaseRequisitionForm({id})", null, HttpStatusCode.NoContent);
        return stored;
    }

    /// <summary>
    /// A JsonNode can have only one parent, so the first item is serialized once and parsed again
    /// for each order number. Each copy gets its order number and a target delivery ten days ahead,
    /// and passing no order numbers produces a form with no items.
    /// </summary>
    private async Task<long> CreateFocalPersonFormAsync(DateTimeOffset requiredDateTime, params string[] orderNumbers)
    {
        var form = NewForm(requiredDateTime);
        form["Status"] = "Pending";
        form["CurrentStep"] = "FocalPersonAssigned";
        var items = form["PurchaseRequisitionFormDetail"]!["Items"]!.AsArray();
        var template = items[0]!.ToJsonString();
        items.Clear();
        foreach (var orderNumber in orderNumbers)
        {
            var item = JsonNode.Parse(template)!;
            item["MaximoPurchaseOrderNumber"] = orderNumber;
            item["TargetDeliveryDateTime"] = DateTimeOffset.UtcNow.AddDays(10);
            items.Add(item);
        }
        return (await SendAsync(HttpMethod.Post, "odata/PurchaseRequisitionForm", form, HttpStatusCode.Created))["Id"]!.GetValue<long>();
    }

    [Fact]
    public async Task Maximo_status_check_stores_each_order_status_and_keeps_a_partly_received_form_pending()
    {
        // The expected results show the service reporting PO-1001 as COMPLETE and PO-1002 as
        // PARTIAL.
        var id = await CreateFocalPersonFormAsync(DateTimeOffset.UtcNow.AddDays(30), "PO-1001", "PO-1002");

        // Waits only until the first item has a status, since both items are updated in the same
        // pass.
        var stored = await RunCheckAsync<PurchaseRequisitionFormMaximoStatusCheckService>(id,
            x => x["PurchaseRequisitionFormDetail"]!["Items"]![0]!["MaximoPurchaseOrderStatus"] != null);

        var items = stored["PurchaseRequisitionFormDetail"]!["Items"]!.AsArray();
        Assert.Equal(new[] { "COMPLETE", "PARTIAL" }, items.Select(x => x!["MaximoPurchaseOrderStatus"]!.GetValue<string>()));
        // With one order complete and one partial, the form-level status is PendingForDelivery and
        // the form stays Pending.
        Assert.Equal("PendingForDelivery", stored["MaximoPurchaseOrderStatus"]!.GetValue<string>());
        Assert.Equal("Pending", stored["Status"]!.GetValue<string>());
    }

    [Fact]
    public async Task Required_date_check_flags_a_form_past_its_required_date()
    {
        // The items' target dates are still ahead: the form is flagged, nothing is sent.
        var id = await CreateFocalPersonFormAsync(DateTimeOffset.UtcNow.AddDays(-1), "PO-1003");

        // The required date is one day in the past, so the check should set IsExceedRequiredDate
        // on its first pass.
        var stored = await RunCheckAsync<PurchaseRequisitionFormRequiredDateCheckService>(id, x => x["IsExceedRequiredDate"]!.GetValue<bool>());

        Assert.True(stored["IsExceedRequiredDate"]!.GetValue<bool>());
        // LastNotificationTime staying null shows that no notification was recorded.
        Assert.Null(stored["LastNotificationTime"]);
        Assert.Equal("Pending", stored["Status"]!.GetValue<string>());
    }
}

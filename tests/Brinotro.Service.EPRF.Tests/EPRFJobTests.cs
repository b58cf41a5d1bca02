using System.Net;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc.Testing;
using RabbitMQ.Client;

namespace Brinotro.Service.EPRF.Tests;

/// <summary>
/// One short run of each EPRF job that needs no outside host, through the started service.
/// </summary>
public class EPRFJobTests : IClassFixture<EPRFFactory>
{
    private readonly HttpClient client;

    public EPRFJobTests(EPRFFactory factory)
    {
        client = factory.CreateClient(new WebApplicationFactoryClientOptions { BaseAddress = new Uri("http://localhost/EPRF-api/") });
    }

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

    private async Task<JsonObject> SendAsync(HttpMethod method, string url, JsonNode body, HttpStatusCode expected)
    {
        var response = await client.SendAsync(new HttpRequestMessage(method, url) { Content = body == null ? null : JsonContent.Create(body) });
        var text = await response.Content.ReadAsStringAsync();
        Assert.True(expected == response.StatusCode, $"{method} {url}: {(int)response.StatusCode} {text}");
        return string.IsNullOrEmpty(text) ? null : JsonNode.Parse(text) as JsonObject;
    }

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
        Assert.Equal($"PRF-HIP-{id:000}-{DateTimeOffset.Now.Year}", created["RecordNumber"]!.GetValue<string>());

        // The focal person reports every item received: the form closes.
        created.Remove("@odata.context");
        created["Status"] = "Pending";
        created["CurrentStep"] = "FocalPersonAssigned";
        var item = created["PurchaseRequisitionFormDetail"]!["Items"]![0]!;
        item["IsItemReceived"] = true;
        item["MaximoPurchaseOrderStatus"] = "COMPLETE";
        await SendAsync(HttpMethod.Put, $"odata/PurchaseRequisitionForm({id})", created, HttpStatusCode.NoContent);

        var stored = await SendAsync(HttpMethod.Get, $"odata/PurchaseRequisitionForm({id})", null, HttpStatusCode.OK);
        Assert.Equal("Closed", stored["Status"]!.GetValue<string>());
        Assert.Equal("Completed", stored["CurrentStep"]!.GetValue<string>());
        Assert.Equal("Delivered", stored["MaximoPurchaseOrderStatus"]!.GetValue<string>());
        Assert.Equal("OPS", stored["DepartmentCodes"]![0]!.GetValue<string>());

        await SendAsync(HttpMethod.Delete, $"odata/PurchaseRequisitionForm({id})", null, HttpStatusCode.NoContent);
        await SendAsync(HttpMethod.Get, $"odata/PurchaseRequisitionForm({id})", null, HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task DesignatedApproverConfiguration_CRUD()
    {
        var created = await SendAsync(HttpMethod.Post, "odata/DesignatedApproverConfiguration", new JsonObject
        {
            ["OffshoreInstallationManagers"] = new JsonArray("oim@example.com"),
            ["OperationEngineers"] = new JsonArray("oe@example.com"),
            ["OperationManagers"] = new JsonArray(),
        }, HttpStatusCode.Created);
        var id = created["Id"]!.GetValue<long>();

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
        var required = new DateTimeOffset(year, 6, 15, 2, 0, 0, TimeSpan.Zero);
        await SendAsync(HttpMethod.Post, "odata/PurchaseRequisitionForm", NewForm(required), HttpStatusCode.Created);
        await SendAsync(HttpMethod.Post, "odata/PurchaseRequisitionForm", NewForm(required.AddHours(3)), HttpStatusCode.Created);

        // The recount runs in the background after each save.
        JsonNode day = null, month = null;
        for (var attempt = 0; attempt < 60; attempt++)
        {
            day = Rows(JsonNode.Parse(await client.GetStringAsync($"odata/DailyPurchaseRequisitionFormView?year={year}")))
                .FirstOrDefault(x => x["Date"]!.GetValue<string>().StartsWith($"{year}-06-15"));
            month = Rows(JsonNode.Parse(await client.GetStringAsync($"odata/MonthlyPurchaseRequisitionFormView?year={year}")))
                .FirstOrDefault(x => x["Date"]!.GetValue<string>().StartsWith($"{year}-06-01"));
            if (day?["RequiredDetail"]?["Count"]?.GetValue<int>() == 2 && month?["RequiredDetail"]?["Count"]?.GetValue<int>() == 2)
                break;
            await Task.Delay(500);
        }

        Assert.Equal(2, day!["RequiredDetail"]!["Count"]!.GetValue<int>());
        Assert.Equal(2, month!["RequiredDetail"]!["Count"]!.GetValue<int>());
        Assert.Equal(2, day["RequiredDetail"]!["Statuses"]!.AsArray().Single(x => x!["Status"]!.GetValue<string>() == "New")!["Count"]!.GetValue<int>());
        Assert.Equal(0, day["CreatedDetail"]!["Count"]!.GetValue<int>());
    }

    [Fact]
    public async Task Form_changes_are_published_to_the_exchange()
    {
        await using var connection = await new ConnectionFactory { HostName = "localhost" }.CreateConnectionAsync();
        await using var channel = await connection.CreateChannelAsync();
        await channel.ExchangeDeclareAsync("PurchaseRequisitionForm", ExchangeType.Topic, durable: true, autoDelete: false);
        var queue = (await channel.QueueDeclareAsync()).QueueName;
        await channel.QueueBindAsync(queue, "PurchaseRequisitionForm", "#");

        var created = await SendAsync(HttpMethod.Post, "odata/PurchaseRequisitionForm", NewForm(DateTimeOffset.UtcNow.AddDays(7)), HttpStatusCode.Created);
        var recordNumber = created["RecordNumber"]!.GetValue<string>();
        await SendAsync(HttpMethod.Delete, $"odata/PurchaseRequisitionForm({created["Id"]})", null, HttpStatusCode.NoContent);

        // Publishing runs in the background: collect what arrives for this form.
        var routingKeys = new List<string>();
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
        await channel.BasicPublishAsync("", "eprf-api", false, new BasicProperties { ReplyTo = replyQueue, CorrelationId = Guid.NewGuid().ToString() }, request);

        BasicGetResult reply = null;
        for (var attempt = 0; attempt < 40 && reply == null; attempt++)
        {
            reply = await channel.BasicGetAsync(replyQueue, autoAck: true);
            if (reply == null)
                await Task.Delay(250);
        }

        var response = JsonNode.Parse(reply!.Body.Span)!;
        Assert.Equal(200, response["StatusCode"]!.GetValue<int>());
        Assert.Contains("Healthy", Encoding.UTF8.GetString(Convert.FromBase64String(response["Body"]!.GetValue<string>())));
    }
}

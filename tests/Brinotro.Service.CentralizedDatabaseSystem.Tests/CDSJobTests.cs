/*
 * Exercises the CDS service that CDSFactory starts, through HTTP only. One test checks both health
 * endpoints. The other runs a DailyHIPSale through POST, a filtered GET, PATCH and DELETE, and
 * after each change reads the month's MonthlyHIPSale to see the summed gas. The private helpers
 * wrap the create, the OData collection read and the monthly lookup.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;
using Microsoft.Extensions.DependencyInjection;

namespace Brinotro.Service.CentralizedDatabaseSystem.Tests;

/// <summary>
/// IClassFixture gives every test in this class the same factory, and so the same running host.
/// </summary>
public class CDSJobTests : IClassFixture<CDSFactory>
{
    private const string Base = "/CentralizedDatabaseSystem-api/";
    private readonly CDSFactory _factory;

    public CDSJobTests(CDSFactory factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task Health_ok_and_ready_answer_healthy()
    {
        var client = _factory.CreateClient();

        var ok = await client.GetAsync(Base + "health/ok");
        var ready = await client.GetStringAsync(Base + "health/ready");

        Assert.Equal(HttpStatusCode.OK, ok.StatusCode);
        Assert.Contains("Healthy", ready);
    }

    /// <summary>
    /// POST, GET with $filter, PATCH and DELETE of a DailyHIPSale through its OData controller; the
    /// DailyHIPSaleHandler keeps the month's MonthlyHIPSale summed from the day rows.
    /// </summary>
    [Fact]
    public async Task DailyHIPSale_crud_round_trip_rolls_up_into_the_monthly_sale()
    {
        // The migration manager is resolved from a scope of its own before any request is sent.
        await _factory.Services.CreateScope().ServiceProvider.GetRequiredService<IMigrationManager>().MigrateAsync();
        var client = _factory.CreateClient();
        // A month of its own (local time is UTC+8, so 16:00 UTC is the next local day).
        var year = CDSFactory.NewYear();
        // Worked example for year Y: day1 is Y-03-01 16:00 UTC, local 2 March; day2 is Y-03-02
        // 16:00 UTC, local 3 March. Both fall in local March.
        var day1 = new DateTimeOffset(year, 3, 1, 16, 0, 0, TimeSpan.Zero);
        var day2 = day1.AddDays(1);

        var first = await PostAsync(client, day1, 10.5m);
        var second = await PostAsync(client, day2, 4m);

        // Both bounds are inclusive, so exactly the two posted rows match; $select trims each row
        // to Id and the gas column.
        var filtered = await GetValuesAsync(client, $"odata/DailyHIPSale?$filter=Date ge {day1:yyyy-MM-ddTHH:mm:ssZ} and Date le {day2:yyyy-MM-ddTHH:mm:ssZ}&$select=Id,GasStreamC1_C4_MMscf");
        Assert.Equal(2, filtered.GetArrayLength());
        // The month row holds 10.5 + 4 = 14.5.
        Assert.Equal(14.5m, await GetMonthlyGasAsync(client, day1));

        var patch = await client.PatchAsync(Base + $"odata/DailyHIPSale({second})", JsonContent.Create(new { GasStreamC1_C4_MMscf = 6.25m }));
        Assert.True(patch.IsSuccessStatusCode, await patch.Content.ReadAsStringAsync());
        // After the patch the second row holds 6.25, so the month becomes 10.5 + 6.25 = 16.75.
        Assert.Equal(16.75m, await GetMonthlyGasAsync(client, day1));

        Assert.Equal(HttpStatusCode.NoContent, (await client.DeleteAsync(Base + $"odata/DailyHIPSale({first})")).StatusCode);
        Assert.Equal(HttpStatusCode.NoContent, (await client.DeleteAsync(Base + $"odata/DailyHIPSale({second})")).StatusCode);
        // Once both rows are deleted, a filter on their two Ids returns an empty array.
        Assert.Equal(0, (await GetValuesAsync(client, $"odata/DailyHIPSale?$filter=Id eq {first} or Id eq {second}")).GetArrayLength());
    }

    private static async Task<long> PostAsync(HttpClient client, DateTimeOffset date, decimal gas)
    {
        // MMBtu is always sent as gas × 100; for example, 10.5 MMscf becomes 1050.
        var response = await client.PostAsync(Base + "odata/DailyHIPSale", JsonContent.Create(new { Date = date, GasStreamC1_C4_MMscf = gas, GasStreamC1_C4_MMBtu = gas * 100 }));
        var body = await response.Content.ReadAsStringAsync();
        Assert.True(response.StatusCode == HttpStatusCode.Created, body);
        return JsonDocument.Parse(body).RootElement.GetProperty("Id").GetInt64();
    }

    private static async Task<JsonElement> GetValuesAsync(HttpClient client, string url)
    {
        var body = await client.GetStringAsync(Base + url);
        // OData collection responses wrap their rows in the "value" array.
        return JsonDocument.Parse(body).RootElement.GetProperty("value");
    }

    /// <summary>
    /// Worked example for year Y: Y-03-01 00:00 UTC minus one day plus 16 hours is 16:00 UTC on the
    /// last day of February, which is local 1 March 00:00.
    /// </summary>
    private static async Task<decimal> GetMonthlyGasAsync(HttpClient client, DateTimeOffset day)
    {
        // The month row is dated on the local first of the month (UTC+8).
        var month = new DateTimeOffset(day.Year, day.Month, 1, 0, 0, 0, TimeSpan.Zero).AddDays(-1).AddHours(16);
        var monthly = await GetValuesAsync(client, $"odata/MonthlyHIPSale?$filter=Date eq {month:yyyy-MM-ddTHH:mm:ssZ}&$select=GasStreamC1_C4_MMscf");
        // Indexing [0] throws when no month row exists, which fails the test.
        return monthly[0].GetProperty("GasStreamC1_C4_MMscf").GetDecimal();
    }
}

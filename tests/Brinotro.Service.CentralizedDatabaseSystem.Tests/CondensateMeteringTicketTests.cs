/*
 * Drives the condensate metering ticket through the CDS service's OData endpoints. The test posts
 * an acknowledged event before the day's fiscal report exists. On the next day it creates the
 * report first, posts an unacknowledged event and patches it to acknowledged, and finally to
 * rejected. Every event carries a mass difference of 5 and a volume difference of 7. Every report
 * carries a station mass of 100.75 and a station volume of 50. After each step the test reads the
 * report's calculated station totals.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;
using Microsoft.Extensions.DependencyInjection;

namespace Brinotro.Service.CentralizedDatabaseSystem.Tests;

/// <summary>
/// The condensate metering ticket through the started service: a counted event's FI3200 mass and
/// volume differences come off the stored daily totals once, whether the day's fiscal report is
/// created after the event is acknowledged or before it; rejecting the event zeroises the ticket.
/// </summary>
public class CondensateMeteringTicketTests : IClassFixture<CDSFactory>
{
    private const string Base = "/CentralizedDatabaseSystem-api/";
    private readonly CDSFactory _factory;
    /// <summary>
    /// xUnit creates the class once per test, so each test gets its own client against the shared
    /// host.
    /// </summary>
    private readonly HttpClient _client;

    public CondensateMeteringTicketTests(CDSFactory factory)
    {
        _factory = factory;
        _client = factory.CreateClient();
    }

    [Fact]
    public async Task Ticket_comes_off_the_stored_daily_totals_once_and_zeroising_restores_them()
    {
        await _factory.Services.CreateScope().ServiceProvider.GetRequiredService<IMigrationManager>().MigrateAsync();
        // Day offsets of 0 to 299 from 1 March keep the second day in the same year; the latest
        // first day is 25 December.
        var first = new DateTime(CDSFactory.NewYear(), 3, 1).AddDays(Random.Shared.Next(0, 300));
        var second = first.AddDays(1).ToString("yyyy-MM-dd");

        await PostEventAsync(first.ToString("yyyy-MM-dd"), "Acknowledged");
        await CreateReportAsync(first.ToString("yyyy-MM-dd"));
        // Worked numbers: 100.75 − 5 = 95.75 and 50 − 7 = 43.
        Assert.Equal((95.75m, 43m), await StoredTotalsAsync(first.ToString("yyyy-MM-dd")));

        await CreateReportAsync(second);
        var id = await PostEventAsync(second, "None");
        await PatchEventAsync(id, "Acknowledged");
        // The totals match the first day's, so acknowledging after the report exists subtracts the
        // ticket once, just as creating the report after the event did.
        Assert.Equal((95.75m, 43m), await StoredTotalsAsync(second));

        await PatchEventAsync(id, "Rejected");
        // Rejecting restores the report's own station figures.
        Assert.Equal((100.75m, 50m), await StoredTotalsAsync(second));
    }

    private async Task<long> PostEventAsync(string date, string acknowledgement)
    {
        // Duration is an ISO 8601 span that matches the one hour between StartTime and EndTime.
        var response = await _client.PostAsync(Base + "odata/CondensateMeteringEvent", JsonContent.Create(new
        {
            Date = date, StartTime = date + "T01:00:00Z", EndTime = date + "T02:00:00Z", Duration = "PT1H",
            FI3200_CU_MASS_Diff = 5m, FI3200_CU_VOL_Diff = 7m, IsGenuine = true, Acknowledgement = acknowledgement
        }));
        var body = await response.Content.ReadAsStringAsync();
        Assert.True(response.StatusCode == HttpStatusCode.Created, body);
        return JsonDocument.Parse(body).RootElement.GetProperty("Id").GetInt64();
    }

    private async Task PatchEventAsync(long id, string acknowledgement)
    {
        // Only Acknowledgement is sent, so the other fields of the event are left as they were.
        var response = await _client.PatchAsync(Base + $"odata/CondensateMeteringEvent({id})", JsonContent.Create(new { Acknowledgement = acknowledgement }));
        Assert.True(response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
    }

    private async Task CreateReportAsync(string date)
    {
        // An HttpRequestMessage is built because the request needs a header of its own.
        using var create = new HttpRequestMessage(HttpMethod.Post, Base + "odata/DailyHIPFiscalMeteringReport")
        {
            Content = JsonContent.Create(new
            {
                Date = date, Revision = 0, IsLatest = true, Status = "Initial", LastUpdatedDateTime = date + "T00:00:00Z",
                DailyGasMetering = new { }, DailyMassComponentData = new { }, DailyGasChromatographyAnalysis = new { },
                DailyOilMetering = new { DailyTotal = new { MassStream1 = 60.5m, MassStream2 = 40.25m, MassStation = 100.75m, StdVolumeSM3Stream1 = 30m, StdVolumeSM3Stream2 = 20m, StdVolumeSM3Station = 50m } }
            })
        };
        create.Headers.Add("uniqueName", "DailyOilMeteringReport.pdf");
        var created = await _client.SendAsync(create);
        Assert.Equal(HttpStatusCode.Created, created.StatusCode);
    }

    private async Task<(decimal, decimal)> StoredTotalsAsync(string date)
    {
        // Single() fails the test when no latest revision exists for the date, or more than one
        // does.
        var body = await _client.GetStringAsync(Base + $"odata/DailyHIPFiscalMeteringReport?$filter=Date eq {date} and IsLatest eq true");
        var total = JsonDocument.Parse(body).RootElement.GetProperty("value").EnumerateArray().Single().GetProperty("DailyOilMetering").GetProperty("DailyTotal");
        // These are the calculated station fields, not the MassStation and StdVolumeSM3Station
        // posted with the report.
        return (total.GetProperty("MassCalculatedStation").GetDecimal(), total.GetProperty("StdVolumeSM3CalculatedStation").GetDecimal());
    }
}

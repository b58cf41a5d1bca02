/*
 * Runs a create, patch and read round trip against the started service for each of seven template
 * report entity sets. It posts a year with all eighteen detail entries, reads the new Id from the
 * created response, patches only January, then gets the row back to check the year, January's new
 * TP and February's stored TP.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace Brinotro.Service.CentralizedDatabaseSystem.Tests;

/// <summary>
/// The deferment template reports through the started service: a PATCH that sends one month
/// changes that month and keeps the year and the other months as stored.
/// </summary>
public class TemplateReportPatchTests : IClassFixture<CDSFactory>
{
    private const string Base = "/CentralizedDatabaseSystem-api/odata/";
    /// <summary>
    /// These are the eighteen property names posted on create. Each gets the same values, so any
    /// detail the patch leaves alone reads back with TP 800.
    /// </summary>
    private static readonly string[] Details = ["January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December", "YTD", "YEP", "Q1", "Q2", "Q3", "Q4"];
    private readonly HttpClient _client;

    public TemplateReportPatchTests(CDSFactory factory)
    {
        _client = factory.CreateClient();
    }

    [Theory]
    [InlineData("BerylGasTemplateReport")]
    [InlineData("HelangGasTemplateReport")]
    [InlineData("HelangOilTemplateReport")]
    [InlineData("LayangGasTemplateReport")]
    [InlineData("LayangOilTemplateReport")]
    [InlineData("SK10GasTemplateReport")]
    [InlineData("SK10OilTemplateReport")]
    public async Task Patch_of_one_month_keeps_the_other_stored_fields(string report)
    {
        var year = CDSFactory.NewYear();
        var body = new Dictionary<string, object> { ["Year"] = year };
        foreach (var detail in Details)
            body[detail] = new { WorkingDay = 28, TP = 800m, SurfaceConstraint = 100m };
        var created = await _client.PostAsync(Base + report, JsonContent.Create(body));
        var createdBody = await created.Content.ReadAsStringAsync();
        // The response body is the assertion message, so a failed create shows the server's error
        // text.
        Assert.True(created.StatusCode == HttpStatusCode.Created, createdBody);
        var id = JsonDocument.Parse(createdBody).RootElement.GetProperty("Id").GetInt64();

        // Only January is sent, with TP raised from 800 to 900 and WorkingDay from 28 to 31.
        var patched = await _client.PatchAsync(Base + $"{report}({id})", JsonContent.Create(new { January = new { WorkingDay = 31, TP = 900m, SurfaceConstraint = 100m } }));
        Assert.True(patched.IsSuccessStatusCode, await patched.Content.ReadAsStringAsync());

        var stored = JsonDocument.Parse(await _client.GetStringAsync(Base + $"{report}({id})")).RootElement;
        Assert.Equal(year, stored.GetProperty("Year").GetInt32());
        Assert.Equal(900m, stored.GetProperty("January").GetProperty("TP").GetDecimal());
        // February was not in the PATCH body, so reading 800 shows the patch merged into the
        // stored row rather than replacing it.
        Assert.Equal(800m, stored.GetProperty("February").GetProperty("TP").GetDecimal());
    }
}

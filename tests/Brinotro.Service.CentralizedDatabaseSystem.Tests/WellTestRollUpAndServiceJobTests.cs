using System.Net;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.RemoteProcedureCalls;
using Brinotro.Core.Domain.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CentralizedDatabaseSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using RabbitMQ.Client;

namespace Brinotro.Service.CentralizedDatabaseSystem.Tests;

/// <summary>
/// The well-test custom actions, the availability and reliability roll-ups, the combined daily and
/// PE report section handlers, the well production calculation, the audit trail, the RPC server and
/// the migration receipt, run through the started service. Each test takes a random far-future date or year of its own in the shared database.
/// </summary>
public class WellTestRollUpAndServiceJobTests : IClassFixture<CDSFactory>
{
    private const string Base = "/CentralizedDatabaseSystem-api/";
    private readonly CDSFactory _factory;
    private readonly HttpClient _client;

    public WellTestRollUpAndServiceJobTests(CDSFactory factory)
    {
        _factory = factory;
        _client = factory.CreateClient();
    }

    /// <summary>DailyRawWellTest UpdateWellName renames the MPFM raw tests that started that day, not the others.</summary>
    [Fact]
    public async Task Raw_well_test_UpdateWellName_renames_the_days_MPFM_tests_only()
    {
        await MigrateAsync();
        var date = RandomDate();
        var mpfm = await PostRawTestAsync("LA-1", Guid.NewGuid().ToString("N"), date, "PT8H", "PT9H", 80m, type: "MPFM");
        var other = await PostRawTestAsync("LA-1", Guid.NewGuid().ToString("N"), date, "PT8H", "PT9H", 80m);
        var name = "W-" + Guid.NewGuid().ToString("N")[..8];

        var response = await _client.PostAsync(Base + "api/DailyRawWellTest/UpdateWellName", JsonContent.Create(new { WellName = name, Date = date }));

        Assert.True(response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
        Assert.Equal(name, (await GetAsync($"odata/DailyRawWellTest({mpfm.GetProperty("Id").GetInt64()})")).GetProperty("WellName").GetString());
        Assert.Equal("LA-1", (await GetAsync($"odata/DailyRawWellTest({other.GetProperty("Id").GetInt64()})")).GetProperty("WellName").GetString());
    }

    /// <summary>
    /// DailyWellTest UpdateWellName renames the day's MPFM well test and all three of its raw rows;
    /// GetWellNames then lists the new name and no longer the old one.
    /// </summary>
    [Fact]
    public async Task Well_test_UpdateWellName_renames_test_and_raw_rows_and_GetWellNames_lists_it()
    {
        await MigrateAsync();
        var date = RandomDate();
        var oldName = "W-" + Guid.NewGuid().ToString("N")[..8];
        var newName = "W-" + Guid.NewGuid().ToString("N")[..8];
        var testName = Guid.NewGuid().ToString("N");
        var raws = new List<JsonElement>();
        foreach (var (start, end) in new[] { ("PT8H", "PT9H"), ("PT9H", "PT10H"), ("PT10H", "PT11H") })
            raws.Add(await PostRawTestAsync(oldName, testName, date, start, end, 80m, type: "MPFM"));

        var response = await _client.PostAsync(Base + "api/DailyWellTest/UpdateWellName", JsonContent.Create(new { WellName = newName, Date = date }));

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal(newName, (await GetAsync($"odata/DailyWellTest({raws[0].GetProperty("DailyWellTestId").GetInt64()})")).GetProperty("WellName").GetString());
        foreach (var raw in raws)
            Assert.Equal(newName, (await GetAsync($"odata/DailyRawWellTest({raw.GetProperty("Id").GetInt64()})")).GetProperty("WellName").GetString());
        var names = await _client.GetFromJsonAsync<List<string>>(Base + "api/DailyWellTest/GetWellNames");
        Assert.Single(names, newName);
        Assert.DoesNotContain(oldName, names);
    }

    /// <summary>Raw tests posted without a test name for one well and day share one daily well test.</summary>
    [Fact]
    public async Task Raw_well_tests_without_a_test_name_share_one_daily_well_test()
    {
        await MigrateAsync();
        var date = RandomDate();
        var well = "W-" + Guid.NewGuid().ToString("N")[..8];

        var first = await PostRawTestAsync(well, null, date, "PT8H", "PT9H", 80m, gas: 10m);
        var second = await PostRawTestAsync(well, null, date, "PT9H", "PT10H", 90m, gas: 20m);

        Assert.Equal(first.GetProperty("DailyWellTestId").GetInt64(), second.GetProperty("DailyWellTestId").GetInt64());
    }

    /// <summary>
    /// A raw test moved to another test name joins that name's daily well test, and the one it left
    /// is averaged again without it; once its last raw test has moved, it keeps no figures.
    /// </summary>
    [Fact]
    public async Task Raw_well_test_moved_to_another_test_name_leaves_the_old_daily_well_test()
    {
        await MigrateAsync();
        var date = RandomDate();
        var well = "W-" + Guid.NewGuid().ToString("N")[..8];
        var first = await PostRawTestAsync(well, "T1", date, "PT8H", "PT9H", 80m);
        var second = await PostRawTestAsync(well, "T1", date, "PT9H", "PT10H", 90m);
        var oldTest = $"odata/DailyWellTest({first.GetProperty("DailyWellTestId").GetInt64()})";

        var response = await _client.PatchAsync(Base + $"odata/DailyRawWellTest({second.GetProperty("Id").GetInt64()})", JsonContent.Create(new { WellTestName = "T2" }));

        Assert.True(response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
        var moved = await GetAsync($"odata/DailyRawWellTest({second.GetProperty("Id").GetInt64()})");
        Assert.Equal("T2", (await GetAsync($"odata/DailyWellTest({moved.GetProperty("DailyWellTestId").GetInt64()})")).GetProperty("WellTestName").GetString());
        Assert.Equal(80m, (await GetAsync(oldTest)).GetProperty("WHP").GetDecimal());
        response = await _client.PatchAsync(Base + $"odata/DailyRawWellTest({first.GetProperty("Id").GetInt64()})", JsonContent.Create(new { WellTestName = "T2" }));
        Assert.True(response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
        Assert.Equal(JsonValueKind.Null, (await GetAsync(oldTest)).GetProperty("WHP").ValueKind);
        Assert.Equal(85m, (await GetAsync($"odata/DailyWellTest({moved.GetProperty("DailyWellTestId").GetInt64()})")).GetProperty("WHP").GetDecimal());
    }

    /// <summary>
    /// With two MPFM tests on the day, DailyWellTest UpdateWellName renames one of them and only that
    /// test's raw rows: each raw row keeps the well name of the test it belongs to.
    /// </summary>
    [Fact]
    public async Task Well_test_UpdateWellName_leaves_the_raw_rows_of_the_days_other_MPFM_test()
    {
        await MigrateAsync();
        var date = RandomDate();
        var newName = "W-" + Guid.NewGuid().ToString("N")[..8];
        var raws = new[]
        {
            await PostRawTestAsync("W-" + Guid.NewGuid().ToString("N")[..8], Guid.NewGuid().ToString("N"), date, "PT8H", "PT9H", 80m, type: "MPFM"),
            await PostRawTestAsync("W-" + Guid.NewGuid().ToString("N")[..8], Guid.NewGuid().ToString("N"), date, "PT10H", "PT11H", 90m, type: "MPFM"),
        };

        var response = await _client.PostAsync(Base + "api/DailyWellTest/UpdateWellName", JsonContent.Create(new { WellName = newName, Date = date }));

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var tests = new List<string>();
        foreach (var raw in raws)
        {
            tests.Add((await GetAsync($"odata/DailyWellTest({raw.GetProperty("DailyWellTestId").GetInt64()})")).GetProperty("WellName").GetString());
            Assert.Equal(tests[^1], (await GetAsync($"odata/DailyRawWellTest({raw.GetProperty("Id").GetInt64()})")).GetProperty("WellName").GetString());
        }
        Assert.Single(tests, newName);
    }

    /// <summary>
    /// CalculateWellTestAverageData averages the raw rows lying wholly inside the window and not
    /// excluded from validation.
    /// </summary>
    [Fact]
    public async Task CalculateWellTestAverageData_averages_the_rows_inside_the_window()
    {
        await MigrateAsync();
        var date = RandomDate();
        var testName = Guid.NewGuid().ToString("N");
        await PostRawTestAsync("HL-3", testName, date, "PT8H", "PT9H", 80m, gas: 10m);
        await PostRawTestAsync("HL-3", testName, date, "PT9H", "PT10H", 90m, gas: 20m);
        await PostRawTestAsync("HL-3", testName, date, "PT10H", "PT11H", 500m, gas: 500m);
        await PostRawTestAsync("HL-3", testName, date, "PT8H", "PT10H", 1000m, gas: 1000m, excluded: true);

        var average = await _client.GetFromJsonAsync<DailyRawWellTest>(Base + $"api/WellTestValidationData/CalculateWellTestAverageData?wellName=HL-3&wellTestName={testName}&date={date}&startTime=08:00:00&endTime=10:30:00");

        Assert.Equal(85m, average.WHP);
        Assert.Equal(15m, average.GasTestRate);
    }

    /// <summary>
    /// A validation accepted for info gets its accepted copy; rejecting it removes the copy again.
    /// Creating the validation marks its daily well test selected for validation.
    /// </summary>
    [Fact]
    public async Task Rejecting_an_accepted_well_test_validation_removes_its_accepted_copy()
    {
        await MigrateAsync();
        var date = RandomDate();
        var testName = Guid.NewGuid().ToString("N");
        var raw = await PostRawTestAsync("HL-4", testName, date, "PT8H", "PT12H", 80m, gas: 10m);
        var dailyWellTestId = raw.GetProperty("DailyWellTestId").GetInt64();
        var created = await _client.PostAsync(Base + "odata/WellTestValidation", JsonContent.Create(new { DailyWellTestId = dailyWellTestId, Date = date, WellName = "HL-4", WellTestName = testName, Status = "New", WHP = 80m }));
        Assert.Equal(HttpStatusCode.Created, created.StatusCode);
        var id = JsonDocument.Parse(await created.Content.ReadAsStringAsync()).RootElement.GetProperty("Id").GetInt64();
        Assert.Equal("SelectedForValidation", (await GetAsync($"odata/DailyWellTest({dailyWellTestId})")).GetProperty("Status").GetString());

        Assert.True(await UpdateValidationAsync("AcceptForInfo", id));
        Assert.Equal("AcceptedForInfo", (await GetValuesAsync($"odata/AcceptedWellTestValidation?$filter=WellTestValidationId eq {id}")).Single().GetProperty("Status").GetString());

        Assert.True(await UpdateValidationAsync("Reject", id));
        Assert.Empty(await GetValuesAsync($"odata/AcceptedWellTestValidation?$filter=WellTestValidationId eq {id}"));
        Assert.Equal("Rejected", (await GetAsync($"odata/WellTestValidation({id})")).GetProperty("Status").GetString());
    }

    /// <summary>
    /// A HIP month of 30 days with 5 unplanned, 1 planned and 4 standby days: on duty 30 - 5 - 1 - 4
    /// = 20, availability 100 - (30 - 5 - 1) / 30 = 99.2, reliability 100 - 5 / (20 + 5) = 99.8. The
    /// month's availability goes into the year's HIP row (other months stay 100) and the year's
    /// average over the three facilities (a facility without a row counts 100).
    /// </summary>
    [Fact]
    public async Task Monthly_HIP_availability_and_reliability_is_calculated_and_rolled_into_the_year()
    {
        await MigrateAsync();
        var year = await FreeYearAsync("YearlyHIPAvailabilityCalculation");

        var created = await _client.PostAsync(Base + "odata/MonthlyHIPAvailabilityAndReliabilityCalculation", JsonContent.Create(new
        {
            Date = new DateTimeOffset(year, 4, 1, 0, 0, 0, TimeSpan.Zero), TotalUnplannedInterruption = 5m, TotalPlannedInterrupion = 1m, TotalStandby = 4m
        }));
        var body = await created.Content.ReadAsStringAsync();
        Assert.True(created.StatusCode == HttpStatusCode.Created, body);

        var monthly = await GetAsync($"odata/MonthlyHIPAvailabilityAndReliabilityCalculation({JsonDocument.Parse(body).RootElement.GetProperty("Id").GetInt64()})");
        Assert.Equal(20m, monthly.GetProperty("TotalOnDuty").GetDecimal());
        Assert.Equal(99.2m, monthly.GetProperty("AvailabilityPercentage").GetDecimal());
        Assert.Equal(99.8m, monthly.GetProperty("ReliabilityPercentage").GetDecimal());
        var yearly = (await GetValuesAsync($"odata/YearlyHIPAvailabilityCalculation?$filter=Year eq {year}")).Single();
        Assert.Equal(99.2, yearly.GetProperty("April").GetDouble(), 6);
        Assert.Equal((100 + 99.2 + 100) / 3, yearly.GetProperty("Q2").GetDouble(), 6);
        var average = (await GetValuesAsync($"odata/YearlyAverageAvailabilityCalculation?$filter=Year eq {year}")).Single();
        Assert.Equal((99.2 + 100 + 100) / 3, average.GetProperty("April").GetDouble(), 6);
    }

    /// <summary>
    /// A yearly row gets its quarters, year-end (all twelve months) and year-to-date (January to the
    /// current month, UTC+8) means; the year's average row is the mean of the three facilities.
    /// </summary>
    [Fact]
    public async Task Yearly_reliability_gets_quarter_and_year_means_and_the_facility_average()
    {
        await MigrateAsync();
        var year = await FreeYearAsync("YearlyAverageReliabilityCalculation");

        var created = await _client.PostAsync(Base + "odata/YearlyFPSOReliabilityCalculation", JsonContent.Create(new { Year = year, March = 97.0, April = 94.0 }));
        var body = await created.Content.ReadAsStringAsync();
        Assert.True(created.StatusCode == HttpStatusCode.Created, body);

        var yearly = await GetAsync($"odata/YearlyFPSOReliabilityCalculation({JsonDocument.Parse(body).RootElement.GetProperty("Id").GetInt64()})");
        var months = Enumerable.Repeat(100.0, 12).ToArray();
        months[2] = 97;
        months[3] = 94;
        Assert.Equal(99, yearly.GetProperty("Q1").GetDouble(), 6);
        Assert.Equal(98, yearly.GetProperty("Q2").GetDouble(), 6);
        Assert.Equal(100, yearly.GetProperty("Q4").GetDouble(), 6);
        Assert.Equal(months.Average(), yearly.GetProperty("YEP").GetDouble(), 6);
        Assert.Equal(months.Take(DateTime.Now.AddHours(-8).Month).Average(), yearly.GetProperty("YTD").GetDouble(), 6);
        var average = (await GetValuesAsync($"odata/YearlyAverageReliabilityCalculation?$filter=Year eq {year}")).Single();
        Assert.Equal((100 + 97 + 100) / 3.0, average.GetProperty("March").GetDouble(), 6);
        Assert.Equal((100 + 98 + 100) / 3.0, average.GetProperty("Q2").GetDouble(), 6);
    }

    /// <summary>
    /// Saving a section creates the day's combined daily report; once that report is approved a
    /// change to the section is refused with 403 (error code Forbidden) and not saved.
    /// </summary>
    [Fact]
    public async Task Section_of_an_approved_combined_daily_report_cannot_be_changed()
    {
        await MigrateAsync();
        var date = new DateTimeOffset(CDSFactory.NewYear(), 1, 1, 16, 0, 0, TimeSpan.Zero).AddDays(Random.Shared.Next(0, 360));
        var created = await _client.PostAsync(Base + "odata/DailyDiesel", JsonContent.Create(new { Date = date, HIPDieselStock = 5m }));
        var body = await created.Content.ReadAsStringAsync();
        Assert.True(created.StatusCode == HttpStatusCode.Created, body);
        var id = JsonDocument.Parse(body).RootElement.GetProperty("Id").GetInt64();
        var report = (await GetValuesAsync($"odata/CombinedDailyReport?$filter=Date eq {date:yyyy-MM-ddTHH:mm:ssZ}")).Single();
        Assert.Equal("Pending", report.GetProperty("Status").GetString());

        // The controller takes the whole report (with its xmin) as the PATCH body.
        var approved = JsonNode.Parse(report.GetRawText())!.AsObject();
        approved["Status"] = "Approved";
        var approve = await _client.PatchAsync(Base + $"odata/CombinedDailyReport({report.GetProperty("Id").GetInt64()})", JsonContent.Create(approved));
        Assert.True(approve.IsSuccessStatusCode, await approve.Content.ReadAsStringAsync());
        var change = await _client.PatchAsync(Base + $"odata/DailyDiesel({id})", JsonContent.Create(new { HIPDieselStock = 9m }));

        Assert.Equal(HttpStatusCode.Forbidden, change.StatusCode);
        var problem = JsonDocument.Parse(await change.Content.ReadAsStringAsync()).RootElement;
        Assert.Contains("already approved", problem.GetProperty("title").GetString());
        Assert.Equal(10, problem.GetProperty("errorCode").GetInt32());
        Assert.Equal(5m, (await GetAsync($"odata/DailyDiesel({id})")).GetProperty("HIPDieselStock").GetDecimal());
    }

    /// <summary>
    /// A daily PE section files under its local month (UTC+8): the sale of local 1 April is dated
    /// 31 March 16:00 UTC and goes to April's PE report, which it creates. Once that report is
    /// approved, another section of the month is refused with 403 and not stored.
    /// </summary>
    [Fact]
    public async Task PE_section_files_under_its_local_month_and_an_approved_month_refuses_more()
    {
        await MigrateAsync();
        var year = CDSFactory.NewYear();
        var april = new DateTimeOffset(year, 3, 31, 16, 0, 0, TimeSpan.Zero);
        var created = await _client.PostAsync(Base + "odata/DailyCondensateCalculated", JsonContent.Create(new { Date = april, VolumeC5Plus = 1.5m }));
        var body = await created.Content.ReadAsStringAsync();
        Assert.True(created.StatusCode == HttpStatusCode.Created, body);
        Assert.Equal(april, JsonDocument.Parse(body).RootElement.GetProperty("Month").GetDateTimeOffset());
        var report = (await GetValuesAsync($"odata/PEReport?$filter=Date eq {april:yyyy-MM-ddTHH:mm:ssZ}")).Single();
        Assert.Equal("Pending", report.GetProperty("Status").GetString());

        var approved = JsonNode.Parse(report.GetRawText())!.AsObject();
        approved["Status"] = "Approved";
        var approve = await _client.PatchAsync(Base + $"odata/PEReport({report.GetProperty("Id").GetInt64()})", JsonContent.Create(approved));
        Assert.True(approve.IsSuccessStatusCode, await approve.Content.ReadAsStringAsync());
        var refused = await _client.PostAsync(Base + "odata/DailyCondensateCalculated", JsonContent.Create(new { Date = april.AddDays(1), VolumeC5Plus = 2m }));

        Assert.Equal(HttpStatusCode.Forbidden, refused.StatusCode);
        Assert.Empty(await GetValuesAsync($"odata/DailyCondensateCalculated?$filter=Date eq {april.AddDays(1):yyyy-MM-ddTHH:mm:ssZ}"));
    }

    /// <summary>
    /// A well calculation without well-head readings takes its own inputs: Qg = GasA x choke + GasB
    /// = 2 x 50 + 10 = 110; over 12 flowing hours gas 110 x 12 / 24 = 55 and condensate
    /// (0.5 x 110 + 1) x 12 / 24 = 28. Its coefficients pass on to the well's later rows.
    /// </summary>
    [Fact]
    public async Task Well_production_calculation_computes_volumes_and_passes_coefficients_forward()
    {
        await MigrateAsync();
        var year = CDSFactory.NewYear();
        var month = new DateTimeOffset(year, 3, 31, 16, 0, 0, TimeSpan.Zero);
        var well = "HL-" + Guid.NewGuid().ToString("N")[..10];
        var peReport = await _client.PostAsync(Base + "odata/PEReport", JsonContent.Create(new { Date = month, Status = "Pending", LastUpdatedDateTime = month }));
        Assert.Equal(HttpStatusCode.Created, peReport.StatusCode);
        var later = await PostCalculationAsync(new { WellName = well, Date = month.AddDays(10), Month = month, CoefficientGasA = 1m, WellProductionZones = new { } });

        var saved = await PostCalculationAsync(new
        {
            WellName = well, Date = month.AddDays(5), Month = month, ChokePercentage = 50m, FlowingHours = 12m, CoefficientGasA = 2m, CoefficientGasB = 10m,
            CoefficientCondA = 0.5m, CoefficientCondB = 1m, WellProductionZones = new { }
        });

        Assert.Equal(110m, saved.GetProperty("Qg").GetDecimal());
        Assert.Equal(55m, saved.GetProperty("WellProductionGas").GetDecimal());
        Assert.Equal(28m, saved.GetProperty("WellProductionCondensate").GetDecimal());
        var laterRow = await GetAsync($"odata/WellProductionCalculation({later.GetProperty("Id").GetInt64()})");
        Assert.Equal(2m, laterRow.GetProperty("CoefficientGasA").GetDecimal());
        Assert.Equal(10m, laterRow.GetProperty("CoefficientGasB").GetDecimal());
    }

    /// <summary>
    /// A well's reservoir row moved to another production zone leaves the old zone's monthly total
    /// and comes into the new zone's. The service registers no reservoir handler, so it runs here
    /// under a service of its own.
    /// </summary>
    [Fact]
    public async Task Monthly_reservoir_row_moved_to_another_zone_leaves_the_old_zone_total()
    {
        await MigrateAsync();
        var month = new DateTimeOffset(CDSFactory.NewYear(), 1, 1, 0, 0, 0, TimeSpan.Zero);
        var (zoneA, zoneB) = ("Z-" + Guid.NewGuid().ToString("N")[..8], "Z-" + Guid.NewGuid().ToString("N")[..8]);
        Assert.Equal(HttpStatusCode.Created, (await _client.PostAsync(Base + "odata/PEReport", JsonContent.Create(new { Date = month, Status = "Pending", LastUpdatedDateTime = month }))).StatusCode);
        using var scope = _factory.Services.CreateScope();
        var reservoirs = HandledService<MonthlyReservoir, MonthlyReservoirHandler>(scope.ServiceProvider);
        await reservoirs.InsertAsync(new MonthlyReservoir { Date = month, Month = month, WellName = "HL1", ProductionZoneName = zoneA, MonthlyProductionGas = 100m });
        var moved = await reservoirs.InsertAsync(new MonthlyReservoir { Date = month, Month = month, WellName = "HL2", ProductionZoneName = zoneA, MonthlyProductionGas = 50m });

        moved.ProductionZoneName = zoneB;
        await reservoirs.UpdateAsync(moved, moved.Id);

        Assert.Equal(100m, (await GetValuesAsync($"odata/MonthlyReservoirProduction?$filter=ReservoirName eq '{zoneA}'")).Single().GetProperty("MonthlyProductionGas").GetDecimal());
        Assert.Equal(50m, (await GetValuesAsync($"odata/MonthlyReservoirProduction?$filter=ReservoirName eq '{zoneB}'")).Single().GetProperty("MonthlyProductionGas").GetDecimal());
    }

    /// <summary>
    /// A zone total moved to the next month leaves the old month's contribution shares: gas 300 and
    /// 100 share 75 and 25, and once the 100 has moved the 300 stands alone at 100 percent.
    /// </summary>
    [Fact]
    public async Task Monthly_reservoir_production_moved_to_another_month_leaves_the_old_months_shares()
    {
        await MigrateAsync();
        var month = new DateTimeOffset(CDSFactory.NewYear(), 1, 1, 0, 0, 0, TimeSpan.Zero);
        var (zoneA, zoneB) = ("Z-" + Guid.NewGuid().ToString("N")[..8], "Z-" + Guid.NewGuid().ToString("N")[..8]);
        foreach (var date in new[] { month, month.AddMonths(1) })
            Assert.Equal(HttpStatusCode.Created, (await _client.PostAsync(Base + "odata/PEReport", JsonContent.Create(new { Date = date, Status = "Pending", LastUpdatedDateTime = date }))).StatusCode);
        using var scope = _factory.Services.CreateScope();
        var productions = HandledService<MonthlyReservoirProduction, MonthlyReservoirProductionHandler>(scope.ServiceProvider);
        await productions.InsertAsync(new MonthlyReservoirProduction { Date = month, Month = month, ReservoirName = zoneA, MonthlyProductionGas = 300m });
        var moved = await productions.InsertAsync(new MonthlyReservoirProduction { Date = month, Month = month, ReservoirName = zoneB, MonthlyProductionGas = 100m });

        moved.Date = moved.Month = month.AddMonths(1);
        await productions.UpdateAsync(moved, moved.Id);

        Assert.Equal(100m, (await GetValuesAsync($"odata/MonthlyReservoirProduction?$filter=ReservoirName eq '{zoneA}'")).Single().GetProperty("ContributionGasPercentage").GetDecimal());
    }

    /// <summary>Create, update and delete of an entity each leave an AuditTrail row under the caller's unique name.</summary>
    [Fact]
    public async Task Changes_leave_audit_trail_rows_under_the_callers_name()
    {
        await MigrateAsync();
        var name = "vendor-" + Guid.NewGuid().ToString("N");
        var created = await SendAsync(HttpMethod.Post, "odata/Vendor", new { Name = name });
        Assert.Equal(HttpStatusCode.Created, created.StatusCode);
        var id = JsonDocument.Parse(await created.Content.ReadAsStringAsync()).RootElement.GetProperty("Id").GetInt64();
        Assert.True((await SendAsync(HttpMethod.Patch, $"odata/Vendor({id})", new { Name = name + "-2" })).IsSuccessStatusCode);
        Assert.Equal(HttpStatusCode.NoContent, (await SendAsync(HttpMethod.Delete, $"odata/Vendor({id})", null)).StatusCode);

        var rows = await GetValuesAsync($"odata/AuditTrail?$filter=EntityName eq 'Vendor' and EntityId eq '{id}'&$orderby=Id");

        Assert.Equal(new[] { "Create", "Update", "Delete" }, rows.Select(x => x.GetProperty("Action").GetString()));
        Assert.All(rows, x => Assert.Equal("auditor", x.GetProperty("UserName").GetString()));
        Assert.Contains(name + "-2", rows[1].GetProperty("Changes").GetString());
    }

    /// <summary>An OData query queued on centralizeddatabasesystem-api is answered through the service's pipeline.</summary>
    [Fact]
    public async Task RPC_server_answers_an_OData_query_on_its_queue()
    {
        await MigrateAsync();
        await using var connection = await new ConnectionFactory { HostName = "localhost" }.CreateConnectionAsync();
        await using var channel = await connection.CreateChannelAsync();
        var replyQueue = (await channel.QueueDeclareAsync()).QueueName;
        var request = new RPCHttpRequest { Method = "GET", Path = Base + "odata/Vendor", QueryString = "?$filter=Id eq -1&$select=Id" };
        await channel.BasicPublishAsync("", "centralizeddatabasesystem-api", false, new BasicProperties { ReplyTo = replyQueue, CorrelationId = Guid.NewGuid().ToString() }, JsonSerializer.SerializeToUtf8Bytes(request));

        BasicGetResult reply = null;
        for (var attempt = 0; attempt < 80 && reply == null; attempt++)
        {
            reply = await channel.BasicGetAsync(replyQueue, autoAck: true);
            if (reply == null)
                await Task.Delay(250);
        }

        var response = JsonSerializer.Deserialize<RPCHttpResponse>(reply!.Body.Span);
        Assert.Equal(200, response.StatusCode);
        var odata = JsonDocument.Parse(Encoding.UTF8.GetString(response.Body)).RootElement;
        Assert.Contains("$metadata#Vendor", odata.GetProperty("@odata.context").GetString());
        Assert.Equal(0, odata.GetProperty("value").GetArrayLength());
    }

    /// <summary>
    /// MigrationBackgroundService runs the steps once at start; its receipt then shows the last
    /// step, 70, as a success (the receipt table may not stand yet right after start).
    /// </summary>
    [Fact]
    public async Task Migration_receipt_shows_the_last_step_after_start()
    {
        Receipt receipt = null;
        for (var attempt = 0; attempt < 120 && receipt?.LastMigrationVersion != 70; attempt++)
        {
            try
            {
                receipt = await GetReceiptAsync();
            }
            catch (Exception)
            {
                // No receipt database, table or row yet.
            }
            if (receipt?.LastMigrationVersion != 70)
                await Task.Delay(500);
        }

        Assert.Equal(70, receipt!.LastMigrationVersion);
        Assert.Equal(MigrationStatus.Success, receipt.MigrationStatus);
    }

    /// <summary>
    /// A receipt another instance marked in progress less than ten minutes ago holds the migration
    /// off: the pending step does not run. (The receipt is put back to the last step afterwards; an
    /// expired one is not tried here, as taking it over would race the other test classes' starts.)
    /// </summary>
    [Fact]
    public async Task Fresh_in_progress_receipt_holds_the_migration_off()
    {
        await MigrateAsync();
        await SetReceiptAsync(69, MigrationStatus.InProgress, DateTimeOffset.UtcNow);
        try
        {
            await MigrateAsync();

            var held = await GetReceiptAsync();
            Assert.Equal(69, held.LastMigrationVersion);
            Assert.Equal(MigrationStatus.InProgress, held.MigrationStatus);
        }
        finally
        {
            await SetReceiptAsync(70, MigrationStatus.Success, DateTimeOffset.UtcNow);
        }
    }

    /// <summary>
    /// With the environment postfix on, the service keeps its tables in "cds_test-Postfix": the
    /// start-up migration succeeds there, and the column and table steps, run again on that
    /// database once it lacks what they add, add it there.
    /// </summary>
    [Fact]
    public async Task Migration_with_environment_postfix_alters_the_environment_database()
    {
        // The plain start goes first, as CDSFactory waits on the unsuffixed receipt for every host.
        _ = _factory.Services;
        foreach (var database in new[] { "cds_test-Postfix", "cds_migration_test-Postfix" })
            await ExecuteAsync("postgres", $"DROP DATABASE IF EXISTS \"{database}\" WITH (FORCE)");
        using var postfix = _factory.WithWebHostBuilder(builder => builder.UseEnvironment("Postfix").ConfigureAppConfiguration((_, config) =>
            config.AddInMemoryCollection(new Dictionary<string, string> { ["EnvironmentConfigurations:IsAddEnvironmentPostFix"] = "true" })));
        Receipt receipt = null;
        for (var attempt = 0; attempt < 240 && receipt?.MigrationStatus is not (MigrationStatus.Success or MigrationStatus.Fail); attempt++)
        {
            try
            {
                receipt = await GetReceiptAsync(postfix);
            }
            catch (Exception)
            {
                // No receipt database, table or row yet.
            }
            await Task.Delay(500);
        }
        Assert.True(receipt is { LastMigrationVersion: 70, MigrationStatus: MigrationStatus.Success }, $"{receipt?.LastMigrationVersion} {receipt?.MigrationStatus} {receipt?.Message}");
        await ExecuteAsync("cds_test-Postfix", """
            ALTER TABLE "DailyRawWellTest" DROP COLUMN "CalculatedBottomHolePressure", DROP COLUMN "DailyWellTestId";
            ALTER TABLE "AcceptedWellTestValidation" DROP COLUMN "DHGP2", DROP COLUMN "CalculatedCondyRate";
            DROP TABLE "TotalCumulativeMonthlyReservoir", "WellProductionCalculation";
            """);

        using (var scope = postfix.Services.CreateScope())
            foreach (var step in new Func<IServiceProvider, Task<bool>>[] { AcceptedWellTestValidationAddColumn.MigrateAsync, DailyRawWellTestAddColumn.MigrateAsync,
                DailyRawWellTestAddDailyWellTestIdColumn.MigrateAsync, AddCalculatedCondyRateColumn.MigrateAsync, CreateTotalCumulativeMonthlyReservior.MigrateAsync, CreateWellProductionCalculation.MigrateAsync })
                Assert.True(await step(scope.ServiceProvider));

        foreach (var (table, column) in new[] { ("DailyRawWellTest", "CalculatedBottomHolePressure"), ("DailyRawWellTest", "DailyWellTestId"), ("AcceptedWellTestValidation", "DHGP2"),
            ("AcceptedWellTestValidation", "CalculatedCondyRate"), ("TotalCumulativeMonthlyReservoir", "Id"), ("WellProductionCalculation", "Id") })
            Assert.True(await ExecuteAsync("cds_test-Postfix", "SELECT count(*) FROM information_schema.columns WHERE table_name = @p0 AND column_name = @p1", table, column) is 1L, $"{table}.{column}");
    }

    private static async Task<object> ExecuteAsync(string database, string sql, params object[] values)
    {
        await using var connection = new NpgsqlConnection($"Host=localhost;Port=5432;Database={database};Username=postgres;Password=postgres");
        await connection.OpenAsync();
        await using var command = new NpgsqlCommand(sql, connection);
        for (var i = 0; i < values.Length; i++)
            command.Parameters.AddWithValue($"p{i}", values[i]);
        return await command.ExecuteScalarAsync();
    }

    private async Task SetReceiptAsync(int version, MigrationStatus status, DateTimeOffset start)
    {
        using var scope = _factory.Services.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<CentralizedDatabaseSystemMigrationDbContext>();
        var receipt = await context.Receipts.OrderBy(x => x.Id).FirstAsync();
        receipt.LastMigrationVersion = version;
        receipt.MigrationStatus = status;
        receipt.StartMigrationTime = start;
        await context.SaveChangesAsync();
    }

    private async Task<Receipt> GetReceiptAsync(WebApplicationFactory<Program> factory = null)
    {
        using var scope = (factory ?? _factory).Services.CreateScope();
        return await scope.ServiceProvider.GetRequiredService<CentralizedDatabaseSystemMigrationDbContext>().Receipts.AsNoTracking().OrderBy(x => x.Id).FirstAsync();
    }

    /// <summary>A generic service of the started host's unit of work that runs the one given handler.</summary>
    private static GenericService<T> HandledService<T, THandler>(IServiceProvider services) where T : class where THandler : IHandler<T> =>
        new(services.GetRequiredService<Core.Domain.UnitOfWorks.IUnitOfWork>(),
            new HandlerFactory<T>(new ServiceCollection().AddSingleton<IHandler<T>>(ActivatorUtilities.CreateInstance<THandler>(services)).BuildServiceProvider()));

    private async Task MigrateAsync()
    {
        using var scope = _factory.Services.CreateScope();
        await scope.ServiceProvider.GetRequiredService<IMigrationManager>().MigrateAsync();
    }

    private static string RandomDate() => new DateTime(CDSFactory.NewYear(), 1, 1).AddDays(Random.Shared.Next(0, 365)).ToString("yyyy-MM-dd");

    private async Task<int> FreeYearAsync(string yearlySet)
    {
        while (true)
        {
            var year = CDSFactory.NewYear();
            if ((await GetValuesAsync($"odata/{yearlySet}?$filter=Year eq {year}")).Count == 0)
                return year;
        }
    }

    private async Task<JsonElement> PostRawTestAsync(string wellName, string testName, string date, string start, string end, decimal whp, decimal? gas = null, bool excluded = false, string type = "NonMPFM")
    {
        var response = await _client.PostAsync(Base + "odata/DailyRawWellTest", JsonContent.Create(new
        {
            WellName = wellName, WellTestName = testName, Date = date, TestStartDate = date, TestEndDate = date, TestStartTime = start, TestEndTime = end,
            WHP = whp, GasTestRate = gas, RawWellTestType = type, Status = "Completed", IsExcludedValidation = excluded
        }));
        var body = await response.Content.ReadAsStringAsync();
        Assert.True(response.StatusCode == HttpStatusCode.Created, body);
        return JsonDocument.Parse(body).RootElement;
    }

    private async Task<JsonElement> PostCalculationAsync(object calculation)
    {
        var response = await _client.PostAsync(Base + "odata/WellProductionCalculation", JsonContent.Create(calculation));
        var body = await response.Content.ReadAsStringAsync();
        Assert.True(response.StatusCode == HttpStatusCode.Created, body);
        return JsonDocument.Parse(body).RootElement;
    }

    private async Task<bool> UpdateValidationAsync(string action, long id)
    {
        var response = await _client.PostAsync(Base + $"api/WellTestValidationData/UpdateWellTestValidationData?action={action}", JsonContent.Create(new[] { id }));
        Assert.True(response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
        return await response.Content.ReadFromJsonAsync<bool>();
    }

    private async Task<HttpResponseMessage> SendAsync(HttpMethod method, string url, object body)
    {
        using var request = new HttpRequestMessage(method, Base + url) { Content = body == null ? null : JsonContent.Create(body) };
        request.Headers.Add("uniqueName", "auditor");
        return await _client.SendAsync(request);
    }

    private async Task<JsonElement> GetAsync(string url) => JsonDocument.Parse(await _client.GetStringAsync(Base + url)).RootElement.Clone();

    private async Task<List<JsonElement>> GetValuesAsync(string url) => (await GetAsync(url)).GetProperty("value").EnumerateArray().ToList();
}

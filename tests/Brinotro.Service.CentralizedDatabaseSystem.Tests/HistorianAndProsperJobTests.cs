using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.Uniformances;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.CentralizedDatabaseSystem.Tests;

/// <summary>
/// The historian and Prosper jobs, run through the started service against the stand-ins
/// (stubs/StandIns: historian on 5103 with readings of 2024-10-10, Prosper model on 5104).
/// </summary>
public class HistorianAndProsperJobTests : IClassFixture<CDSFactory>
{
    private const string Base = "/CentralizedDatabaseSystem-api/";
    private readonly CDSFactory _factory;

    public HistorianAndProsperJobTests(CDSFactory factory)
    {
        _factory = factory;
    }

    /// <summary>
    /// UniformanceController Post5 reads one reduced value through UniformanceCurlExeAPIClient:
    /// 00:00 to 01:00 is asked as 00:00 to 00:59, so the four quarter-hour readings are averaged.
    /// </summary>
    [Fact]
    public async Task Uniformance_controller_reads_the_historian_average()
    {
        var client = _factory.CreateClient();

        var response = await client.PostAsync(Base + "api/Uniformance/Post5?tagName=GI0192H&startDate=2024-10-10T00:00:00&endDate=2024-10-10T01:00:00&reductionData=Average&isRawData=false",
            JsonContent.Create(Array.Empty<object>()));

        var body = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, body);
        var reading = JsonDocument.Parse(body).RootElement[0];
        Assert.Equal("GI0192H", reading.GetProperty("tagName").GetString());
        Assert.Equal((45.0m + 45.62m + 46.24m + 46.83m) / 4, reading.GetProperty("value")[0].GetDecimal());
    }

    /// <summary>
    /// A saved well-head reading gets the historian results of its [Uniformance] fields
    /// (UniformanceValidationHandler), its well production calculation takes the historian choke
    /// (DailyHIPWellHeadParameterHandler), and DataPatch re-reads the day (204).
    /// </summary>
    [Fact]
    public async Task Well_head_reading_is_validated_against_the_historian_and_rolls_up_into_the_well_calculation()
    {
        await _factory.Services.CreateScope().ServiceProvider.GetRequiredService<IMigrationManager>().MigrateAsync();
        var client = _factory.CreateClient();
        // Local day 2024-10-11 (UTC+8) is 2024-10-10 on the historian's UTC clock; the
        // calculation files under the PE report of the local month.
        const string date = "2024-10-10T16:00:00Z";
        const string month = "2024-09-30T16:00:00Z";
        if ((await GetValuesAsync(client, $"odata/PEReport?$filter=Date eq {month}")).GetArrayLength() == 0)
        {
            var peReport = await client.PostAsync(Base + "odata/PEReport", JsonContent.Create(new { Date = month, Status = "Pending", LastUpdatedDateTime = month }));
            Assert.Equal(HttpStatusCode.Created, peReport.StatusCode);
        }
        foreach (var old in (await GetValuesAsync(client, $"odata/DailyHIPWellHeadParameter?$filter=HIPWellHeadName eq 'HL-2' and Date eq {date}")).EnumerateArray())
        {
            await client.DeleteAsync(Base + $"odata/DailyHIPWellHeadParameter({old.GetProperty("Id").GetInt64()})");
        }

        var created = await client.PostAsync(Base + "odata/DailyHIPWellHeadParameter", JsonContent.Create(new { HIPWellHeadName = "HL-2", Date = date, Status = "Open", ChokePercentage = 30m, THP = 100m }));
        var body = await created.Content.ReadAsStringAsync();
        Assert.Equal(HttpStatusCode.Created, created.StatusCode);
        var id = JsonDocument.Parse(body).RootElement.GetProperty("Id").GetInt64();

        var choke = JsonDocument.Parse(await client.GetStringAsync(Base + $"odata/DailyHIPWellHeadParameter({id})")).RootElement
            .GetProperty("UniformanceResults").EnumerateArray().Single(x => x.GetProperty("PropertyName").GetString() == "ChokePercentage");
        Assert.Equal("GI0282H", choke.GetProperty("PITagNameUsed").GetString());
        var historianChoke = choke.GetProperty("UniformanceValue").GetDecimal();
        var calculation = (await GetValuesAsync(client, $"odata/WellProductionCalculation?$filter=WellName eq 'HL-2' and Date eq {date}"))[0];
        Assert.Equal(Math.Round(historianChoke, 2), calculation.GetProperty("ChokePercentage").GetDecimal());
        Assert.Equal(month, calculation.GetProperty("Month").GetString());

        var patch = await client.PostAsync(Base + $"api/DataPatch?startDate={date}&endDate={date}", null);
        Assert.Equal(HttpStatusCode.NoContent, patch.StatusCode);
        Assert.Equal(HttpStatusCode.NoContent, (await client.DeleteAsync(Base + $"odata/DailyHIPWellHeadParameter({id})")).StatusCode);
    }

    /// <summary>
    /// A raw well test (its daily well test made by DailyRawWellTestHandler) is matched by the
    /// Prosper model into a WellTestValidation, accepted for allocation into an
    /// AcceptedWellTestValidation, and UpdateGasData stores the model's reservoir pressure there:
    /// sqrt((THP + 0.1 GD)² + GR / 5e-6) = sqrt(90² + 2 000 000) for THP 80, GD 100, GR 10.
    /// </summary>
    [Fact]
    public async Task Prosper_matches_a_well_test_and_updates_the_accepted_reservoir_pressure()
    {
        var client = _factory.CreateClient();
        var testName = Guid.NewGuid().ToString("N");
        var raw = await client.PostAsync(Base + "odata/DailyRawWellTest", JsonContent.Create(new
        {
            WellName = "HL-2", WellTestName = testName, Date = "2024-10-10", TestStartDate = "2024-10-10", TestEndDate = "2024-10-10",
            TestStartTime = "PT8H", TestEndTime = "PT12H", WHP = 80m, WHT = 60m, GasTestRate = 10m, CondyTestRate = 0.2m, ProduceWater = 0.1m,
            Choke = 40m, RawWellTestType = "NonMPFM", Status = "Completed"
        }));
        var rawBody = await raw.Content.ReadAsStringAsync();
        Assert.Equal(HttpStatusCode.Created, raw.StatusCode);
        var rawTest = JsonDocument.Parse(rawBody).RootElement;
        var dailyWellTestId = rawTest.GetProperty("DailyWellTestId").GetInt64();
        var wellTest = new
        {
            Id = rawTest.GetProperty("Id").GetInt64(), DailyWellTestId = dailyWellTestId, WellName = "HL-2", WellTestName = testName,
            Date = "2024-10-10T00:00:00", TestStartDate = "2024-10-10T00:00:00", TestStartTime = "08:00:00", TestEndTime = "12:00:00",
            WHP = 80m, WHT = 60m, GasTestRate = 10m, Choke = 40m
        };

        var match = await client.PostAsync(Base + "api/ProsperData/MatchGasData", JsonContent.Create(wellTest));
        Assert.True(match.IsSuccessStatusCode, await match.Content.ReadAsStringAsync());
        var validation = (await GetValuesAsync(client, $"odata/WellTestValidation?$filter=DailyWellTestId eq {dailyWellTestId}"))[0];
        Assert.Equal(100m, validation.GetProperty("GaugeDepth").GetDecimal());
        var validationId = validation.GetProperty("Id").GetInt64();

        var accept = await client.PostAsync(Base + "api/WellTestValidationData/UpdateWellTestValidationData?action=AcceptForAllocation", JsonContent.Create(new[] { validationId }));
        Assert.True(await accept.Content.ReadFromJsonAsync<bool>());
        var accepted = (await GetValuesAsync(client, $"odata/AcceptedWellTestValidation?$filter=WellTestValidationId eq {validationId}"))[0];
        Assert.Equal("AcceptedForAllocation", accepted.GetProperty("Status").GetString());
        var acceptedId = accepted.GetProperty("Id").GetInt64();
        var update = await client.PostAsync(Base + $"api/ProsperData/UpdateGasData?id={acceptedId}", JsonContent.Create(wellTest));
        Assert.True(update.IsSuccessStatusCode, await update.Content.ReadAsStringAsync());

        accepted = JsonDocument.Parse(await client.GetStringAsync(Base + $"odata/AcceptedWellTestValidation({acceptedId})")).RootElement;
        Assert.Equal(Math.Sqrt(90 * 90 + 10 / 5e-6), accepted.GetProperty("ResPress").GetDouble(), 3);
    }

    /// <summary>
    /// An MPFM raw well test of a Layang well takes its well-head readings from the historian when
    /// it is saved again (DailyRawWellTestHandler): WHT is the temperature tag LWPTI0111 (62.5 at
    /// 08:00), not the choke position LWPZI0111 (0.5).
    /// </summary>
    [Fact]
    public async Task Layang_MPFM_raw_well_test_takes_the_historian_well_head_temperature()
    {
        var client = _factory.CreateClient();
        var raw = await client.PostAsync(Base + "odata/DailyRawWellTest", JsonContent.Create(new
        {
            WellName = "LA-1", WellTestName = Guid.NewGuid().ToString("N"), Date = "2024-10-10", TestStartDate = "2024-10-10", TestEndDate = "2024-10-10",
            TestStartTime = "PT8H", TestEndTime = "PT8H15M", RawWellTestType = "MPFM", Status = "Completed"
        }));
        var rawBody = await raw.Content.ReadAsStringAsync();
        Assert.Equal(HttpStatusCode.Created, raw.StatusCode);
        var id = JsonDocument.Parse(rawBody).RootElement.GetProperty("Id").GetInt64();

        var patch = await client.PatchAsync(Base + $"odata/DailyRawWellTest({id})", JsonContent.Create(new { Status = "Completed" }));
        Assert.True(patch.IsSuccessStatusCode, await patch.Content.ReadAsStringAsync());

        var saved = JsonDocument.Parse(await client.GetStringAsync(Base + $"odata/DailyRawWellTest({id})")).RootElement;
        Assert.Equal(62.5m, saved.GetProperty("WHT").GetDecimal());
    }

    /// <summary>
    /// A well head saved again with its status cleared on a day the historian has no readings for:
    /// the status check fails (UniformanceError), and the choke after it keeps the historian value
    /// of its earlier result rather than an empty one.
    /// </summary>
    [Fact]
    public async Task Failed_status_check_keeps_the_earlier_results_of_the_fields_after_it()
    {
        using var scope = _factory.Services.CreateScope();
        var handler = ActivatorUtilities.CreateInstance<UniformanceValidationHandler<DailyHIPWellHeadParameter>>(scope.ServiceProvider);
        var wellHead = new DailyHIPWellHeadParameter
        {
            HIPWellHeadName = "HL-1", Date = new DateTimeOffset(2024, 10, 12, 0, 0, 0, TimeSpan.Zero), ChokePercentage = 37m,
            UniformanceResults =
            [
                new UniformanceResult { PropertyName = "Status", UniformanceValue = 0.8m, ValidationResult = UniformanceResultStatus.WithinTolerance, PITagNameUsed = "HL1_CHOKE_STATUS" },
                new UniformanceResult { PropertyName = "ChokePercentage", UniformanceValue = 36.9m, ValidationResult = UniformanceResultStatus.WithinTolerance, PITagNameUsed = "GI0192H" },
            ]
        };

        await handler.OnUpdateAsync(wellHead);

        Assert.Equal(UniformanceResultStatus.UniformanceError, wellHead.UniformanceResults.Single(x => x.PropertyName == "Status").ValidationResult);
        var choke = wellHead.UniformanceResults.Single(x => x.PropertyName == "ChokePercentage");
        Assert.Equal(36.9m, choke.UniformanceValue);
        Assert.Equal(UniformanceResultStatus.WithinTolerance, choke.ValidationResult);
    }

    /// <summary>
    /// Glycol train A's previous-day level is checked against its own level tag (LZT_2213, read a
    /// day earlier), the tag of its today level, not train B's LZT_9565.
    /// </summary>
    [Fact]
    public async Task Glycol_train_A_previous_level_is_read_from_its_own_level_tag()
    {
        await _factory.Services.CreateScope().ServiceProvider.GetRequiredService<IMigrationManager>().MigrateAsync();
        var client = _factory.CreateClient();
        var date = new DateTimeOffset(CDSFactory.NewYear(), 6, 1, 16, 0, 0, TimeSpan.Zero);

        var created = await client.PostAsync(Base + "odata/DailyGlycolTrain", JsonContent.Create(new { GlycolTrainName = "Glycol train A", Date = date, PreviousDayLevel = 80m, TodayReportLevel = 72m }));
        var body = await created.Content.ReadAsStringAsync();
        Assert.Equal(HttpStatusCode.Created, created.StatusCode);

        var results = JsonDocument.Parse(body).RootElement.GetProperty("UniformanceResults").EnumerateArray().ToList();
        Assert.Equal("LZT_2213", results.Single(x => x.GetProperty("PropertyName").GetString() == "PreviousDayLevel").GetProperty("PITagNameUsed").GetString());
        Assert.Equal("LZT_2213", results.Single(x => x.GetProperty("PropertyName").GetString() == "TodayReportLevel").GetProperty("PITagNameUsed").GetString());
    }

    /// <summary>
    /// The Layang MPFM job (LayangWellUniformanceService) stores a fifteen-minute slot only once the
    /// historian has answered: with the historian unreachable no row is stored, so the slot is read
    /// again on the next pass.
    /// </summary>
    [Fact]
    public async Task Layang_MPFM_job_stores_no_slot_while_the_historian_is_unreachable()
    {
        await _factory.Services.CreateScope().ServiceProvider.GetRequiredService<IMigrationManager>().MigrateAsync();
        using var scope = _factory.Services.CreateScope();
        var rawWellTests = scope.ServiceProvider.GetRequiredService<IGenericService<DailyRawWellTest>>();
        var unreachable = new UniformanceService(new UniformanceCurlExeAPIClient(scope.ServiceProvider.GetRequiredService<IHttpClientFactory>(),
            Options.Create(new UniformanceConfigurations { UniformanceAPIURL = "http://localhost:1/", Username = "cds", Password = "cds" }), NullLogger<UniformanceCurlExeAPIClient>.Instance), NullLogger<UniformanceService>.Instance);
        var slot = new DateTimeOffset(CDSFactory.NewYear(), 1, 1, 8, 0, 0, TimeSpan.Zero);

        await ProcessMPFMSlotsAsync(scope, rawWellTests, unreachable, slot, slot.AddMinutes(15));

        Assert.False(await rawWellTests.Get().AnyAsync(x => x.Date == slot.Date));
    }

    /// <summary>
    /// The Layang MPFM job reads each fifteen-minute slot from its own readings: 23:00 takes the
    /// 23:00 readings (gas 12.5, condensate 850), 23:15 has none, 23:30 takes those of 23:30 (12.7).
    /// </summary>
    [Fact]
    public async Task Layang_MPFM_job_reads_each_slot_from_its_own_fifteen_minutes()
    {
        await _factory.Services.CreateScope().ServiceProvider.GetRequiredService<IMigrationManager>().MigrateAsync();
        using var scope = _factory.Services.CreateScope();
        var rawWellTests = scope.ServiceProvider.GetRequiredService<IGenericService<DailyRawWellTest>>();
        var slot = new DateTimeOffset(2024, 10, 10, 23, 0, 0, TimeSpan.Zero);
        foreach (var old in await rawWellTests.Get().AsNoTracking().Where(x => x.Date == slot.Date && x.WellName == "" && x.TestStartTime >= slot.TimeOfDay).ToListAsync())
        {
            await rawWellTests.DeleteAsync(old);
        }

        await ProcessMPFMSlotsAsync(scope, rawWellTests, scope.ServiceProvider.GetRequiredService<IUniformanceService>(), slot, slot.AddMinutes(45));

        var stored = await rawWellTests.Get().AsNoTracking().Where(x => x.Date == slot.Date && x.WellName == "" && x.TestStartTime >= slot.TimeOfDay && x.TestStartTime < slot.AddMinutes(45).TimeOfDay)
            .OrderBy(x => x.TestStartTime).ToListAsync();
        Assert.Equal(new decimal?[] { 12.5m, null, 12.7m }, stored.Select(x => x.GasTestRate));
        Assert.Equal(850m, stored[0].CondyTestRate);
    }

    /// <summary>
    /// Runs the job's catch-up over the slots from start up to end.
    /// </summary>
    private static Task ProcessMPFMSlotsAsync(IServiceScope scope, IGenericService<DailyRawWellTest> rawWellTests, IUniformanceService uniformanceService, DateTimeOffset start, DateTimeOffset end)
    {
        var job = ActivatorUtilities.CreateInstance<LayangWellUniformanceService>(scope.ServiceProvider);
        var processSlots = typeof(LayangWellUniformanceService).GetMethod("ProcessMPFMDailyRawWellTestAsync", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!;
        return (Task)processSlots.Invoke(job, [rawWellTests, uniformanceService, end, start])!;
    }

    private static async Task<JsonElement> GetValuesAsync(HttpClient client, string url)
    {
        var body = await client.GetStringAsync(Base + url);
        return JsonDocument.Parse(body).RootElement.GetProperty("value");
    }
}

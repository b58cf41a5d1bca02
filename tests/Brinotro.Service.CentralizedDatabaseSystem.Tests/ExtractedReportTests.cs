using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOHelangDailyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RawWellTestReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;
using DailyGasMetering = Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD.DailyGasMetering;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests;
using Brinotro.Service.TheiaDocumentExtractor.Domain.Amq.WellTestReport.Results;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Brinotro.Service.CentralizedDatabaseSystem.Tests;

/// <summary>
/// Extracted reports handed to every IProcessExtractedDataService&lt;T&gt; the started service registers
/// for the report type, as the data-extractor subscriber does with a message; one test a report family,
/// then the validation rules (unreadable date, approved day or month).
/// </summary>
public class ExtractedReportTests : IClassFixture<CDSFactory>
{
    private readonly CDSFactory _factory;
    // A year of its own per run (local time is UTC+8).
    private readonly int _year = CDSFactory.NewYear();

    public ExtractedReportTests(CDSFactory factory)
    {
        _factory = factory;
        _factory.Services.CreateScope().ServiceProvider.GetRequiredService<IMigrationManager>().MigrateAsync().GetAwaiter().GetResult();
    }

    /// <summary>
    /// FPSO Helang daily report: both registered processors run, the day's production and diesel rows
    /// and the DPOR's LMT columns are written.
    /// </summary>
    [Fact]
    public async Task FPSOHelang_daily_report_fills_production_diesel_and_DPOR()
    {
        var day = LocalDay(5);

        Assert.True(await ProcessAsync(FPSOHelangReport($"5/3/{_year} 12:00:00 AM")));

        Assert.Equal(45.2m, (await GetAsync<DailyFPSOHelangProduction>(x => x.Date == day)).Single().FPSOCumulativeGasExport);
        Assert.Equal(4.75m, (await GetAsync<DailyDiesel>(x => x.Date == day)).Single().FPSODieselConsumption);
        var dpor = (await GetAsync<DailyProductionOperationsReport>(x => x.Date == day)).Single();
        Assert.Equal(1250.5m, dpor.Crude_LMT_DailyActual);
        Assert.Equal(3.1m, dpor.Gas_LMT_MoistureContent);
    }

    /// <summary>
    /// SOS daily operation report (the stand-in's sample, dated into this run's year): every section is
    /// written, among them the twelve utility rows of the day and both glycol trains; the desander row
    /// takes its name from the day before.
    /// </summary>
    [Fact]
    public async Task SOS_daily_operation_report_fills_every_section_including_utilities()
    {
        var day = LocalDay(7);
        using (var scope = _factory.Services.CreateScope())
            await scope.ServiceProvider.GetRequiredService<IGenericService<DailySandDisposalDesander>>()
                .InsertAsync(new DailySandDisposalDesander { Date = LocalDay(6), SandDisposalDesanderName = "Desander D-2400", Status = "Online" });
        var report = System.Text.Json.JsonSerializer.Deserialize<SOSDailyOperationReport>(await File.ReadAllTextAsync(SamplePath("SOSDailyOperationReport.json")));
        report.SOSDailyOperationReportDetails.Single().MessageIdentifier = $"7 Mar {_year}";

        Assert.True(await ProcessAsync(report));

        Assert.Equal(12, (await GetAsync<DailyUtility>(x => x.Date == day)).Count);
        Assert.Equal(2, (await GetAsync<DailyGlycolTrain>(x => x.Date == day)).Count);
        Assert.Equal("Desander D-2400", (await GetAsync<DailySandDisposalDesander>(x => x.Date == day)).Single().SandDisposalDesanderName);
        Assert.Single(await GetAsync<DailyHealthSafetyEnvironment>(x => x.Date == day));
    }

    /// <summary>
    /// Muster list and ERT: the day's health-safety row gets the beds left and the headcounts with
    /// "pax" stripped; a headcount the report lacks leaves its part empty. The date is d-M-yy, so it
    /// takes a year the two digits reach.
    /// </summary>
    [Fact]
    public async Task Muster_list_with_a_missing_headcount_still_fills_the_health_safety_row()
    {
        var report = new Domain.MusterListAndERTReport.MusterListAndERTReport
        {
            FilePath = "muster.pdf", Date = "9-3-49", FensaNor = "12 pax", ContractorsAndVendors = "3 pax", TotalHIPPOB = "60"
        };

        Assert.True(await ProcessAsync(report));

        var row = (await GetAsync<DailyHealthSafetyEnvironment>(x => x.Date == new DateTimeOffset(2049, 3, 9, 0, 0, 0, TimeSpan.Zero).AddHours(-8))).Single();
        Assert.Equal("12 :  : 3", row.Operation_Catering_NonEssential);
        Assert.Equal(4, row.AvailableBedding);
    }

    /// <summary>
    /// Daily gas metering: the fiscal metering report of the day before, and the sales rows whose gas
    /// stream is the three C1-C4 streams in MMscf (kSm3 x 35.31467 / 1000, 3 places). Only a file whose
    /// name holds "Daily" may create a fiscal metering report.
    /// </summary>
    [Fact]
    public async Task Daily_gas_metering_report_fills_fiscal_report_and_sales()
    {
        var report = new DailyGasMeteringReport { FilePath = "Daily Gas Metering Report.pdf", Date = $"6/3/{_year} 08:00:00" };
        report.DailyTotal.StdVolC1C4Stream1 = "540";
        report.DailyTotal.StdVolC1C4Stream2 = "530";
        report.DailyTotal.StdVolC1C4Station = "1070";
        report.DailyTotal.EnergyC1C4MbtuStream1 = "19500";
        report.DailyTotal.EnergyC1C4MbtuStream2 = "19100";

        Assert.True(await ProcessAsync(report));

        var fiscal = (await GetAsync<DailyHIPFiscalMeteringReport>(x => x.Date == new DateTime(_year, 3, 5))).Single();
        Assert.Equal(0, fiscal.Revision);
        var sale = (await GetAsync<DailyHIPSale>(x => x.Date == LocalDay(5))).Single();
        Assert.Equal(37.787m, sale.GasStreamC1_C4_MMscf);
        Assert.Equal(38600m, sale.GasStreamC1_C4_MMBtu);
        Assert.Equal(1070m, (await GetAsync<DailyGasMetering>(x => x.Date == LocalDay(5))).Single().StdVolC1_C4);
    }

    /// <summary>
    /// A gas metering report stamped in the afternoon (24-hour clock, no AM/PM) is stored like a
    /// morning one.
    /// </summary>
    [Fact]
    public async Task Daily_gas_metering_report_stamped_after_noon_is_stored()
    {
        var report = new DailyGasMeteringReport { FilePath = "Daily Gas Metering Report.pdf", Date = $"6/3/{_year} 14:00:00" };
        report.DailyTotal.StdVolC1C4Station = "1070";

        Assert.True(await ProcessAsync(report));

        Assert.Single(await GetAsync<DailyHIPFiscalMeteringReport>(x => x.Date == new DateTime(_year, 3, 5)));
        Assert.Equal(1070m, (await GetAsync<DailyGasMetering>(x => x.Date == LocalDay(5))).Single().StdVolC1_C4);
    }

    /// <summary>
    /// Raw well test: one row per 15-minute reading, named after the file, and the DailyWellTest the
    /// raw-test handler binds them to.
    /// </summary>
    [Fact]
    public async Task Raw_well_test_report_stores_quarter_hour_readings_under_a_daily_well_test()
    {
        var testName = "HL-3 Well Test " + Guid.NewGuid().ToString("N");
        var report = new RawWellTestReport
        {
            FilePath = $"tests/{testName}.xlsx",
            Date = $"20-Mar-{_year}",
            RawWellTests =
            {
                new RawWellTestData
                {
                    WellName = "HL-3", TestStartDate = $"20-Mar-{_year}", TestEndDate = $"20-Mar-{_year}", Confidence = 0.97,
                    RawWellTestResults =
                    {
                        new RawWellTestDataResult { WHP = "1510.2", GasTestRate = "18.4" },
                        new RawWellTestDataResult { WHP = "1508.7", GasTestRate = "18.6" },
                        new RawWellTestDataResult { WHP = "1506.1", GasTestRate = "18.9" },
                    }
                }
            }
        };

        Assert.True(await ProcessAsync(report));

        var rows = (await GetAsync<DailyRawWellTest>(x => x.WellTestName == testName)).OrderBy(x => x.TestStartTime).ToList();
        Assert.Equal(new[] { 0, 15, 30 }, rows.Select(x => (int)x.TestStartTime.Value.TotalMinutes));
        Assert.Equal(1506.1m, rows[2].WHP);
        Assert.Equal(97m, rows[0].ExtractionAccuracy);
        var dailyWellTest = (await GetAsync<DailyWellTest>(x => x.WellTestName == testName)).Single();
        Assert.All(rows, x => Assert.Equal(dailyWellTest.Id, x.DailyWellTestId));
    }

    /// <summary>
    /// PE monthly report: the month's PEReport, the allocated gas of each day, and the well's
    /// reservoir zones (the report's "C/D" stored as zone CD).
    /// </summary>
    [Fact]
    public async Task PE_monthly_report_fills_PE_report_allocations_and_reservoir_zones()
    {
        Assert.True(await ProcessAsync(PEMonthly($"1/3/{_year} 12:00:00 AM")));

        var month = LocalDay(1);
        Assert.Single(await GetAsync<PEReport>(x => x.Date == month));
        Assert.Equal(10.2m, (await GetAsync<DailyAllocatedWellGasProduction>(x => x.Date == month)).Single().HL2);
        var zones = await GetAsync<MonthlyReservoir>(x => x.Date == month && x.WellName == "HL-2");
        Assert.Equal(new[] { "B", "CD" }, zones.Select(x => x.ProductionZoneName).OrderBy(x => x));
        Assert.Equal(127m, zones.Single(x => x.ProductionZoneName == "CD").MonthlyProductionGas);
    }

    /// <summary>
    /// Deferment detail: the gas row gets its month, duration and monthly loss (volume over the days
    /// of the month) from its handler, which also books the Layang loss into the year's template.
    /// </summary>
    [Fact]
    public async Task Deferment_detail_report_fills_gas_deferment_and_template_report()
    {
        var no = "G-" + Guid.NewGuid().ToString("N");
        var report = new DefermentDetailReport
        {
            FilePath = "deferment.xlsx",
            DefermentDetail_Gas =
            {
                new DefermentDetailMessage
                {
                    No = no, Field = "Helang", FacilityPlatform = "HIP", DowntimeCategory = "Unplanned Downtime",
                    StartDate = $"10/3/{_year} 6:00:00 AM", EndDate = $"11/3/{_year} 6:00:00 PM",
                    PrimaryCause = "Rotating", SecondaryCause = "R1: Export compressor trip", DowntimeType = "UPD1: Trip",
                    Status = "Closed", CumulativeVolume_kb = "93", LY_Loss_MMscfd = "0.6"
                }
            }
        };

        Assert.True(await ProcessAsync(report));

        var deferment = (await GetAsync<GasDefermentDetail>(x => x.No == no)).Single();
        Assert.Equal("March", deferment.Month);
        Assert.Equal(1.5, deferment.DurationDay);
        Assert.Equal(3m, deferment.MonthlyLoss_MMscfd);
        Assert.Equal(DefermentDetailSecondaryCause.R1, deferment.SecondaryCause);
        var template = (await GetAsync<LayangGasTemplateReport>(x => x.Year == _year)).Single();
        Assert.Equal(0.6m, template.March.RotatingEquipment);
    }

    /// <summary>
    /// A deferment whose start moves from March to April on a later report leaves March's template
    /// figures and comes into April's.
    /// </summary>
    [Fact]
    public async Task Deferment_moved_to_another_month_leaves_the_old_month()
    {
        var no = "G-" + Guid.NewGuid().ToString("N");
        DefermentDetailReport Report(string start, string end) => new()
        {
            FilePath = "deferment.xlsx",
            DefermentDetail_Gas =
            {
                new DefermentDetailMessage
                {
                    No = no, Field = "Helang", FacilityPlatform = "HIP", DowntimeCategory = "Unplanned Downtime",
                    StartDate = start, EndDate = end,
                    PrimaryCause = "Rotating", SecondaryCause = "R1: Export compressor trip", DowntimeType = "UPD1: Trip",
                    Status = "Closed", CumulativeVolume_kb = "93", LY_Loss_MMscfd = "0.6"
                }
            }
        };
        Assert.True(await ProcessAsync(Report($"10/3/{_year} 6:00:00 AM", $"11/3/{_year} 6:00:00 PM")));

        Assert.True(await ProcessAsync(Report($"10/4/{_year} 6:00:00 AM", $"11/4/{_year} 6:00:00 PM")));

        var template = (await GetAsync<LayangGasTemplateReport>(x => x.Year == _year)).Single();
        Assert.Equal(0m, template.March.RotatingEquipment);
        Assert.Equal(0.6m, template.April.RotatingEquipment);
    }

    /// <summary>
    /// A downtime type longer than five characters without a colon is kept whole (no enum value),
    /// and the row is still written.
    /// </summary>
    [Fact]
    public async Task Deferment_detail_row_whose_downtime_type_has_no_colon_is_written()
    {
        var no = "G-" + Guid.NewGuid().ToString("N");
        var report = new DefermentDetailReport
        {
            FilePath = "deferment.xlsx",
            DefermentDetail_Gas =
            {
                new DefermentDetailMessage
                {
                    No = no, Field = "Helang", FacilityPlatform = "HIP", DowntimeCategory = "Unplanned Downtime",
                    StartDate = $"10/3/{_year} 6:00:00 AM", EndDate = $"11/3/{_year} 6:00:00 PM",
                    PrimaryCause = "Rotating", SecondaryCause = "R1: Export compressor trip", DowntimeType = "Unplanned trip",
                    Status = "Closed", CumulativeVolume_kb = "93", LY_Loss_MMscfd = "0.6"
                }
            }
        };

        Assert.True(await ProcessAsync(report));

        var deferment = (await GetAsync<GasDefermentDetail>(x => x.No == no)).Single();
        Assert.Null(deferment.DowntimeType);
        Assert.Equal(DefermentDetailSecondaryCause.R1, deferment.SecondaryCause);
    }

    /// <summary>
    /// Well test report: two wells whose tests began at the same moment keep a monthly well test row
    /// each, and a report sent again (the well name in another case) updates those rows.
    /// </summary>
    [Fact]
    public async Task Well_test_report_keeps_a_row_per_well_for_tests_starting_at_the_same_moment()
    {
        WellTestReport Report(string firstWell) => new()
        {
            FilePath = "welltest.pdf",
            WellTestReportDetails =
            [
                new WellTestReportDetail { WellName = firstWell, Date = $"10/3/{_year} 8:00:00 AM", QgMMscfd = "12.5" },
                new WellTestReportDetail { WellName = "HL2", Date = $"10/3/{_year} 8:00:00 AM", QgMMscfd = "7.5" },
            ],
        };

        Assert.True(await ProcessAsync(Report("HL1")));
        Assert.True(await ProcessAsync(Report("hl1")));

        var rows = (await GetAsync<MonthlyWellTest>(x => x.WellName.ToUpper() == "HL1" || x.WellName.ToUpper() == "HL2"))
            .Where(x => x.TestStartDate.Year == _year).ToList();
        Assert.Equal(12.5m, rows.Single(x => x.WellName.ToUpper() == "HL1").FlowRateGas);
        Assert.Equal(7.5m, rows.Single(x => x.WellName.ToUpper() == "HL2").FlowRateGas);
    }

    [Fact]
    public async Task Report_with_unreadable_date_writes_nothing()
    {
        Assert.False(await ProcessAsync(FPSOHelangReport($"31/31/{_year} nonsense")));

        Assert.Empty(await GetAsync<DailyFPSOHelangProduction>(x => x.Date.Year == _year));
        Assert.Empty(await GetAsync<DailyProductionOperationsReport>(x => x.Date.Year == _year));
    }

    [Fact]
    public async Task Report_for_a_day_whose_combined_daily_report_is_approved_writes_nothing()
    {
        var day = LocalDay(7);
        await InsertAsync(new CombinedDailyReport { Date = day, Status = CombinedDailyReportStatus.Approved });

        Assert.False(await ProcessAsync(FPSOHelangReport($"7/3/{_year} 12:00:00 AM")));

        Assert.Empty(await GetAsync<DailyFPSOHelangProduction>(x => x.Date == day));
        Assert.Empty(await GetAsync<DailyProductionOperationsReport>(x => x.Date == day));
    }

    [Fact]
    public async Task PE_report_for_an_approved_month_writes_nothing()
    {
        var month = LocalDay(1);
        await InsertAsync(new PEReport { Date = month, Status = PEReportStatus.Approved, LastUpdatedDateTime = DateTimeOffset.UtcNow });

        Assert.False(await ProcessAsync(PEMonthly($"1/3/{_year} 12:00:00 AM")));

        Assert.Empty(await GetAsync<DailyAllocatedWellGasProduction>(x => x.Date == month));
        Assert.Empty(await GetAsync<MonthlyReservoir>(x => x.Date == month));
    }

    /// <summary>What the subscriber does with a message: every registered processor validates, then upserts.</summary>
    private async Task<bool> ProcessAsync<T>(T model) where T : class
    {
        using var scope = _factory.Services.CreateScope();
        var processors = scope.ServiceProvider.GetServices<IProcessExtractedDataService<T>>().ToList();
        Assert.NotEmpty(processors);
        var results = new List<bool>();
        foreach (var processor in processors)
            results.Add(await processor.ValidateAsync(model) && await processor.UpsertExtractedDataAsync(model));
        return results.All(x => x);
    }

    private async Task<List<T>> GetAsync<T>(System.Linq.Expressions.Expression<Func<T, bool>> where) where T : class
    {
        using var scope = _factory.Services.CreateScope();
        return await scope.ServiceProvider.GetRequiredService<IGenericService<T>>().Get().AsNoTracking().Where(where).ToListAsync();
    }

    private async Task InsertAsync<T>(T entity) where T : class
    {
        using var scope = _factory.Services.CreateScope();
        var unitOfWork = scope.ServiceProvider.GetRequiredService<IUnitOfWork>();
        unitOfWork.GetGenericRepository<T>().Insert(entity);
        await unitOfWork.SaveAsync();
    }

    /// <summary>A sample report of the document-extractor stand-in (stubs/DocumentExtractor/samples).</summary>
    private static string SamplePath(string name, [System.Runtime.CompilerServices.CallerFilePath] string source = "") =>
        Path.Combine(Path.GetDirectoryName(source), "..", "..", "stubs", "DocumentExtractor", "samples", name);

    /// <summary>Local midnight of the given March day, as the processors store it (UTC+8).</summary>
    private DateTimeOffset LocalDay(int day) => new DateTimeOffset(_year, 3, day, 0, 0, 0, TimeSpan.Zero).AddHours(-8);

    private static FPSOHelangDailyReport FPSOHelangReport(string date) => new()
    {
        FilePath = "fpso.pdf",
        Date = date,
        HealthSafetyEnvironment = new HealthSafetyEnvironment { TotalFPSOHelangPOB = "86", Weather = "Fine", WindSpeed = "12" },
        ProductionFigure = new ProductionFigure { DailyGasExport = "45.2", DailyCrudeOil = "1250.5", MoistureContent = "3.1" },
        ProductGas = new ProductGas { TotalConsumptionMT = "4.75" },
    };

    private PEMonthlyReport PEMonthly(string month)
    {
        static ReservoirWellZoneProduction Zone(string name, string gas) => new() { ProductionZone = name, SplitRatioGas = "50", MonthlyProductionGas = gas };
        return new PEMonthlyReport
        {
            FilePath = "pe.xlsx",
            MessageIdentifier = month,
            AllocatedWellGasProductions = { new AllocatedWellGasProduction { Date = month, HL2 = "10.2", TotalHIP = "152.4" } },
            WellProductionDataDict = { ["HL-2"] = new() { new WellProduction { Date = month, WellName = "HL-2", ProductionZoneName = "B", CoefficientGasA = "0.42" } } },
            ReservoirWellZoneProductionDataDict = { ["HL-2"] = new() { Zone("B", "190.5"), Zone("C/D", "127") } },
        };
    }
}

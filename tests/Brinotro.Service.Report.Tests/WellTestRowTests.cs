/*
 * Exercises the private GetWellTestAsync of ExcelReportService through reflection, on an instance
 * built without its constructor, and checks the columns of the first row of the DataTable it
 * returns. The first test passes no unit of work. The theory passes a CDSUnitOfWork whose OData
 * client factory answers every HTTP request with an empty result set. The helper wraps the single
 * test in a list, so each test reads its results from row zero.
 */
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystems;
using Brinotro.Service.Report.Domain.Excels;
using Brinotro.Service.Report.Infrastructure.CentralizedDatabaseSystems;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using ClosedXML.Excel;
using Microsoft.Extensions.Options;
using Microsoft.OData.Client;
using Microsoft.OData.Extensions.Client;

namespace Brinotro.Service.Report.Tests;

/// <summary>
/// The rows ExportToDatabase appends to a well's database sheet (ExcelReportService.GetWellTestAsync):
/// unit conversions and ratios of a test taken with the choke closed (no CDS look-ups then), and the
/// choke size in 64ths of an open-choke test (its shut-in pressure look-up finds no earlier test).
/// </summary>
public class WellTestRowTests
{
    [Fact]
    public async Task An_HL_test_row_converts_units_and_computes_ratios()
    {
        using var workbook = new XLWorkbook();
        var sheet = workbook.AddWorksheet("HL1DB");
        // Column C of row 4, the row later passed as lastRowUsed, holds the sand name that the
        // Sand column is expected to copy.
        sheet.Cell(4, 3).Value = "Sand A";
        var test = new AcceptedWellTestValidation
        {
            WellName = "HL-1", Date = new Microsoft.OData.Edm.Date(2024, 3, 5), Duration = TimeSpan.FromHours(12), Choke = 0,
            GasTestRate = 10m, CondyTestRate = 50m, ProdWater = 5m, WHSP = 200m, WHP = 150m, WHT = 40m, Remarks = "stable",
        };

        var table = await GetWellTestAsync(test, "HL", "HL-1", sheet, 4, null);

        var row = table.Rows[0];
        Assert.Equal(new DateTime(2024, 3, 5), row["Date"]);
        Assert.Equal(12d, row["TestDuration"]);
        Assert.Equal("Sand A", row["Sand"]);
        // The expected values trace the inputs: 200 times 14.5038 for WHSP, 150 times 100 for WHP,
        // 40 as 40×9/5+32 = 104, condensate 50 over gas 10 gives 5, water 5 over gas 10 gives 0.5,
        // and (200−150)/200 gives 0.25.
        Assert.Equal(200m * 14.5038m, row["WHSPpsig"]);
        Assert.Equal(15000m, row["WHFPkpag"]);
        Assert.Equal(104m, row["WHTdegF"]);
        Assert.Equal(5m, row["CGRstbMMscf"]);
        Assert.Equal(0.5m, row["WGRbblMMscf"]);
        Assert.Equal(0.25m, row["DdownPercentage"]);
        Assert.Equal("stable", row["Remark"]);
    }

    [Theory]
    [InlineData("BU", "BU-1ST1", 108)]
    [InlineData("LA", "LA-1", 108)]
    [InlineData("HL", "HL-3", 148.9)]
    public async Task An_open_choke_of_fifty_percent_gives_its_size_in_64ths(string wellType, string wellName, double chokePer64)
    {
        using var workbook = new XLWorkbook();
        var sheet = workbook.AddWorksheet("DB");
        var test = new AcceptedWellTestValidation
        {
            WellName = wellName, Date = new Microsoft.OData.Edm.Date(2024, 3, 5), Duration = TimeSpan.FromHours(12), Choke = 50,
            GasTestRate = 10m, CondyTestRate = 50m, ProdWater = 5m, WHSP = 200m, WHP = 150m, WHT = 40m,
        };
        // Supplies the unit of work that the open-choke path uses; its client sees no earlier
        // tests, so that look-up finds nothing.
        var unitOfWork = new CDSUnitOfWork(new NoEarlierTestsClientFactory(), Options.Create(new CDSConfigurations { Url = "http://cds/odata/" }));

        var table = await GetWellTestAsync(test, wellType, wellName, sheet, 1, unitOfWork);

        // The cell holds a boxed decimal, so it is unboxed as decimal before the cast to double;
        // rounding to two places lets the 148.9 inline value compare exactly.
        Assert.Equal(chokePer64, Math.Round((double)(decimal)table.Rows[0]["ChokePer64"], 2));
    }

    /// <summary>The rows ExportToDatabase builds for the one test, below the given last used row of the sheet.</summary>
    private static Task<DataTable> GetWellTestAsync(AcceptedWellTestValidation test, string wellType, string wellName, IXLWorksheet sheet, int lastRowUsed, ICDSUnitOfWork unitOfWork)
    {
        // Skips the constructor, so every field of the service stays null or zero; this works only
        // while the tested method reads none of them.
        var service = (ExcelReportService)RuntimeHelpers.GetUninitializedObject(typeof(ExcelReportService));
        // A rename of the private method makes GetMethod return null, and a changed parameter list
        // makes Invoke throw, so such changes fail the test at run time rather than at compile
        // time.
        var method = typeof(ExcelReportService).GetMethod("GetWellTestAsync", BindingFlags.Instance | BindingFlags.NonPublic);
        return (Task<DataTable>)method.Invoke(service, new object[] { new List<AcceptedWellTestValidation> { test }, wellType, wellName, sheet, lastRowUsed, unitOfWork, null });
    }

    /// <summary>An OData client whose every query comes back with no rows.</summary>
    private class NoEarlierTestsClientFactory : IODataClientFactory, IHttpClientFactory
    {
        public T CreateClient<T>(Uri serviceRoot, string name) where T : DataServiceContext
        {
            // Builds the context through its constructor that takes the service root Uri, then
            // points its HttpClientFactory at this object so its requests reach the handler below.
            var context = (T)Activator.CreateInstance(typeof(T), serviceRoot);
            context.HttpClientFactory = this;
            return context;
        }

        /// <summary>
        /// Each named client gets a fresh HttpClient over the canned handler, so no request leaves
        /// the process.
        /// </summary>
        public HttpClient CreateClient(string name) => new(new EmptyResultHandler());

        private class EmptyResultHandler : HttpMessageHandler
        {
            /// <summary>
            /// Returns OK with an empty value array and the OData-Version header, which the OData
            /// client reads as a query with zero results.
            /// </summary>
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
                Task.FromResult(new HttpResponseMessage(System.Net.HttpStatusCode.OK)
                {
                    Content = new StringContent("{\"@odata.context\":\"http://cds/odata/$metadata#AcceptedWellTestValidation\",\"value\":[]}", Encoding.UTF8, "application/json"),
                    Headers = { { "OData-Version", "4.0" } },
                });
        }
    }
}

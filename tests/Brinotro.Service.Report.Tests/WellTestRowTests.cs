using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystems;
using Brinotro.Service.Report.Domain.Excels;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using ClosedXML.Excel;

namespace Brinotro.Service.Report.Tests;

/// <summary>
/// The rows ExportToDatabase appends to a well's database sheet (ExcelReportService.GetWellTestAsync):
/// unit conversions and ratios of a test taken with the choke closed (no CDS look-ups then).
/// </summary>
public class WellTestRowTests
{
    [Fact]
    public async Task An_HL_test_row_converts_units_and_computes_ratios()
    {
        using var workbook = new XLWorkbook();
        var sheet = workbook.AddWorksheet("HL1DB");
        // The sand is read from column 3 of the row passed as 4 below.
        sheet.Cell(4, 3).Value = "Sand A";
        var test = new AcceptedWellTestValidation
        {
            WellName = "HL-1", Date = new Microsoft.OData.Edm.Date(2024, 3, 5), Duration = TimeSpan.FromHours(12), Choke = 0,
            GasTestRate = 10m, CondyTestRate = 50m, ProdWater = 5m, WHSP = 200m, WHP = 150m, WHT = 40m, Remarks = "stable",
        };
        // The constructor is skipped, so no dependencies are set; this works only because Choke is
        // 0 and no CDS look-ups happen.
        var service = (ExcelReportService)RuntimeHelpers.GetUninitializedObject(typeof(ExcelReportService));
        var method = typeof(ExcelReportService).GetMethod("GetWellTestAsync", BindingFlags.Instance | BindingFlags.NonPublic);

        var table = await (Task<DataTable>)method.Invoke(service, new object[] { new List<AcceptedWellTestValidation> { test }, "HL", "HL-1", sheet, 4, null, null });

        var row = table.Rows[0];
        Assert.Equal(new DateTime(2024, 3, 5), row["Date"]);
        Assert.Equal(12d, row["TestDuration"]);
        Assert.Equal("Sand A", row["Sand"]);
        // 200 × 14.5038 = 2900.76.
        Assert.Equal(200m * 14.5038m, row["WHSPpsig"]);
        // 40 × 9/5 + 32 = 104.
        Assert.Equal(104m, row["WHTdegF"]);
        // Condensate over gas rate: 50 / 10 = 5; water on the next line is 5 / 10 = 0.5.
        Assert.Equal(5m, row["CGRstbMMscf"]);
        Assert.Equal(0.5m, row["WGRbblMMscf"]);
        // (WHSP − WHP) / WHSP = (200 − 150) / 200.
        Assert.Equal(0.25m, row["DdownPercentage"]);
        Assert.Equal("stable", row["Remark"]);
    }
}

/*
 * Drives the started Report service over HTTP, with one ReportFactory host shared by each test in
 * the class. Generate endpoints answer at once with a reference id. WaitForReceiptAsync then polls
 * ReportReceipt by that id until its status leaves InProgress. The tests then open the file stored
 * under the receipt's FileId in factory.Workspace.Uploads as a workbook or a PDF.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using ClosedXML.Excel;
using PdfSharp.Pdf.IO;

namespace Brinotro.Service.Report.Tests;

/// <summary>
/// Report jobs through the started service: each returns its reference id at once and completes (or
/// fails) its ReportReceipt in the background.
/// </summary>
public class ReportJobTests : IClassFixture<ReportFactory>
{
    private readonly ReportFactory factory;
    private readonly HttpClient client;

    public ReportJobTests(ReportFactory factory)
    {
        this.factory = factory;
        client = factory.CreateReportClient();
    }

    private async Task<JsonNode> SendAsync(HttpMethod method, string url, JsonNode body, HttpStatusCode expected)
    {
        // A null body sends no content, as used for GET and DELETE.
        var response = await client.SendAsync(new HttpRequestMessage(method, url) { Content = body == null ? null : JsonContent.Create(body) });
        var text = await response.Content.ReadAsStringAsync();
        // The message carries the status code and the response text, so a failure shows the
        // server's error.
        Assert.True(expected == response.StatusCode, $"{method} {url}: {(int)response.StatusCode} {text}");
        // An empty body, such as from a 204 No Content, yields null rather than a parse error.
        return string.IsNullOrEmpty(text) ? null : JsonNode.Parse(text);
    }

    private async Task<JsonObject> WaitForReceiptAsync(Guid referenceId)
    {
        // At most 60 attempts with 250 ms between them, about 15 seconds, before a
        // TimeoutException.
        for (var attempt = 0; attempt < 60; attempt++)
        {
            var result = await SendAsync(HttpMethod.Get, $"odata/ReportReceipt?$filter=ReferenceId eq {referenceId}", null, HttpStatusCode.OK);
            // The receipt may not exist yet, giving null and another attempt. SingleOrDefault
            // throws if two receipts share the reference id.
            var receipt = result["value"]!.AsArray().SingleOrDefault()?.AsObject();
            if (receipt != null && receipt["Status"]!.GetValue<string>() != "InProgress") return receipt;
            await Task.Delay(250);
        }
        throw new TimeoutException($"Receipt {referenceId} stayed InProgress.");
    }

    [Fact]
    public async Task Health_reports_healthy()
    {
        var response = await client.GetAsync("health");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains("Healthy", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task ReportReceipt_CRUD()
    {
        var referenceId = Guid.NewGuid();
        // The 201 response holds the new entity, including its Id and the initial InProgress
        // status.
        var created = await SendAsync(HttpMethod.Post, "odata/ReportReceipt", new JsonObject { ["ReferenceId"] = referenceId }, HttpStatusCode.Created);
        var id = created["Id"]!.GetValue<long>();
        Assert.Equal("InProgress", created["Status"]!.GetValue<string>());

        await SendAsync(HttpMethod.Patch, $"odata/ReportReceipt({id})", new JsonObject { ["Status"] = "Completed" }, HttpStatusCode.NoContent);
        var stored = await SendAsync(HttpMethod.Get, $"odata/ReportReceipt({id})", null, HttpStatusCode.OK);
        Assert.Equal("Completed", stored["Status"]!.GetValue<string>());

        await SendAsync(HttpMethod.Delete, $"odata/ReportReceipt({id})", null, HttpStatusCode.NoContent);
        // Filtering by Id after the delete yields an empty array rather than a 404 from a key
        // lookup.
        var left = await SendAsync(HttpMethod.Get, $"odata/ReportReceipt?$filter=Id eq {id}", null, HttpStatusCode.OK);
        Assert.Empty(left["value"]!.AsArray());
    }

    [Fact]
    public async Task PEReport_fills_the_template_and_completes_its_receipt()
    {
        var body = new JsonObject { ["Date"] = "2024-03-05T00:00:00+00:00", ["Revision"] = 2, ["Status"] = "Approved", ["Remark"] = "Checked" };
        // The body is a JSON string holding the reference id. The template name travels in the
        // query string and is resolved by TestWorkspace from the template folder.
        var referenceId = (await SendAsync(HttpMethod.Post, "api/PEReport/Generate?templateFile=PEReportTemplate.xlsx", body, HttpStatusCode.OK))!.GetValue<Guid>();

        var receipt = await WaitForReceiptAsync(referenceId);

        Assert.Equal("Completed", receipt["Status"]!.GetValue<string>());
        using var workbook = new XLWorkbook(new MemoryStream(factory.Workspace.Uploads[receipt["FileId"]!.GetValue<Guid>()]));
        var sheet = workbook.Worksheet("PE");
        // B3, B4 and B5 are expected to hold Revision, Status and Remark from the request body.
        Assert.Equal(2, sheet.Cell("B3").GetValue<int>());
        Assert.Equal("Approved", sheet.Cell("B4").GetString());
        Assert.Equal("Checked", sheet.Cell("B5").GetString());
    }

    [Fact]
    public async Task A_missing_template_fails_the_receipt_with_the_reason()
    {
        // The request still returns 200. TestWorkspace.GetIdAsync throws FileNotFoundException
        // naming the file, and the failure is expected only in the receipt's Status and
        // ErrorMessage.
        var referenceId = (await SendAsync(HttpMethod.Post, "api/PEReport/Generate?templateFile=NoSuchTemplate.xlsx", new JsonObject { ["Revision"] = 1 }, HttpStatusCode.OK))!.GetValue<Guid>();

        var receipt = await WaitForReceiptAsync(referenceId);

        Assert.Equal("Failed", receipt["Status"]!.GetValue<string>());
        Assert.Contains("NoSuchTemplate.xlsx", receipt["ErrorMessage"]!.GetValue<string>());
    }

    [Fact]
    public async Task MonthlyHIPMeteringReport_fills_the_Layang_table_below_a_single_condensate_row()
    {
        // Every row shares one date and status; only the mass differs, which keeps each cell's
        // source traceable.
        JsonObject Row(double mass) => new() { ["Date"] = "2024-03-01T00:00:00+00:00", ["Status"] = "Approved", ["Mass_Tonnes"] = mass };
        var body = new JsonObject { ["Date"] = "2024-03-01T00:00:00+00:00", ["HelangGasRaws"] = new JsonArray(Row(101.5)), ["HelangCondensateRaws"] = new JsonArray(Row(12.25)), ["LayangGasRaws"] = new JsonArray(Row(55.5)) };
        var referenceId = (await SendAsync(HttpMethod.Post, "api/DailyHIPFiscalMeteringReport/ExportMonthlyHIPMeteringReport", body, HttpStatusCode.OK))!.GetValue<Guid>();

        var receipt = await WaitForReceiptAsync(referenceId);

        Assert.Equal("Completed", receipt["Status"]!.GetValue<string>());
        using var workbook = new XLWorkbook(new MemoryStream(factory.Workspace.Uploads[receipt["FileId"]!.GetValue<Guid>()]));
        var sheet = workbook.Worksheet("Monthly");
        Assert.Equal(12.25, sheet.Cell("D10").GetValue<double>());
        Assert.Equal(55.5, sheet.Cell("D14").GetValue<double>());
        // Any "{{" left in a used cell would be a template placeholder that was not filled.
        Assert.DoesNotContain(sheet.CellsUsed(), cell => cell.GetString().Contains("{{"));
    }

    [Fact]
    public async Task MemberListReport_merges_one_pdf_page_per_page_of_members()
    {
        // With 65 members and page size 30, the pages hold 30, 30 and 5 members.
        // OnePagePdfConverter gives one page per workbook, so three merged pages are expected.
        var members = new JsonArray(Enumerable.Range(1, 65).Select(i => (JsonNode)$"Member {i}").ToArray());
        var referenceId = (await SendAsync(HttpMethod.Post, "api/MemberListReport/Generate", new JsonObject { ["Members"] = members, ["PageSize"] = 30 }, HttpStatusCode.OK))!.GetValue<Guid>();

        var receipt = await WaitForReceiptAsync(referenceId);

        Assert.Equal("Completed", receipt["Status"]!.GetValue<string>());
        using var pdf = PdfReader.Open(new MemoryStream(factory.Workspace.Uploads[receipt["FileId"]!.GetValue<Guid>()]), PdfDocumentOpenMode.Import);
        Assert.Equal(3, pdf.PageCount);
    }
}

/*
 * Reads a fixed OData JSON response through the generated CDS proxy container and checks that
 * nested complex values land in the proxy's typed decimal properties. The container's
 * HttpClientFactory is replaced by PayloadClientFactory, whose handler ignores the request and
 * returns Payload with OData headers, so the query is answered in-process. The Id filter is still
 * encoded into the request, but the result is whatever Payload holds.
 */
using System.Net;
using System.Text;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using Microsoft.OData.Client;

namespace Brinotro.Service.Report.Tests;

/// <summary>
/// The HIP fiscal metering job reads the report from CDS through the OData proxy: the sections CDS
/// serves as complex values (gas metering with its totals, oil metering with its own process and
/// flow-weighted data) must read into the proxy.
/// </summary>
public class FiscalReportPayloadTests
{
    /// <summary>
    /// A minimal-metadata response holding one entity in "value", as Single() requires. MassStation
    /// is 31 while MassCalculatedStation and the stream sum are 30, so a value read from the wrong
    /// field fails the assertion. The empty sections must also parse.
    /// </summary>
    private const string Payload = """
        {"@odata.context":"http://cds.test/odata/$metadata#DailyHIPFiscalMeteringReport","value":[{"Id":2,"Remark":"hip","Date":"2024-10-10","Revision":0,
        "LastUpdatedDateTime":"2024-10-10T00:00:00Z","Status":"Approved","IsLatest":true,"xmin":14630,"ApprovedHIPLabReportId":null,
        "Approval":{"ReportReferenceId":"b3f9c98c-50ac-45f9-805a-369298f23e5d","ApprovedBy":"approver","ApprovedDateTime":"2024-10-11T00:00:00Z","Revision":0,"IsRejected":false,"MonthlyHIPMeteringReportReferenceId":"00000000-0000-0000-0000-000000000000"},
        "Evaluation":{"LastEvaluateDateTime":"0001-01-01T00:00:00Z","ReviewedBy":[],"HIPMeteringFiscalReportWorkspaceFileId":null,"Remark":[]},
        "DailyGasMetering":{"Date":"2024-10-10T00:00:00Z","LastModifiedDate":"2024-10-10T00:00:00Z","DailyGasMeteringReportWorkspaceFileId":null,
        "DailyTotal":{"MassUnit":"t","MassStream1":10,"MassStream2":20,"MassStation":31,"MassCalculatedStation":30,"MassStationDifference":1},
        "BuyBackAdjustment":{"NetMass":5},"CurrentProcessData":{"MassUnit":"t"},"FlowWeightedData":{"CurrentDay":{"PressureUnit":"bar"}}},
        "DailyMassComponentData":{},"DailyGasChromatographyAnalysis":{},
        "DailyOilMetering":{"Date":"2024-10-10T00:00:00Z","LastModifiedDate":"2024-10-10T00:00:00Z","DailyTotal":{"MassStream1":60,"MassStream2":40,"MassStation":100},
        "CurrentProcessData":{"MassUnit":"t","MassStream1":1.5,"GrossVolumeStation":2},"FlowWeightedData":{"DailyAverageUnit":"bar","CurrentDay":{"PressureUnit":"bar","PressureStream1":12.5,"TurbineFrequencyStation":3}}}}]}
        """;

    [Fact]
    public async Task A_CDS_fiscal_report_reads_into_the_proxy()
    {
        var container = new CentralizedDatabaseSystemODataService.Default.Container(new Uri("http://cds.test/odata/"))
        {
            HttpClientFactory = new PayloadClientFactory()
        };

        // The cast is needed because Where returns an IQueryable, and ExecuteAsync is defined on
        // DataServiceQuery.
        var query = (DataServiceQuery<DailyHIPFiscalMeteringReport>)container.CreateQuery<DailyHIPFiscalMeteringReport>("DailyHIPFiscalMeteringReport").Where(x => x.Id == 2);
        var report = (await query.ExecuteAsync()).Single();

        // JSON integers such as 31 and 5 are expected to read as decimals, hence the m literals.
        Assert.Equal(31m, report.DailyGasMetering.DailyTotal.MassStation);
        Assert.Equal(5m, report.DailyGasMetering.BuyBackAdjustment.NetMass);
        Assert.Equal(2m, report.DailyOilMetering.CurrentProcessData.GrossVolumeStation);
        Assert.Equal(3m, report.DailyOilMetering.FlowWeightedData.CurrentDay.TurbineFrequencyStation);
    }

    private sealed class PayloadClientFactory : IHttpClientFactory
    {
        /// <summary>
        /// Each call builds a new client over a new handler, so no state carries between requests.
        /// </summary>
        public HttpClient CreateClient(string name) => new(new PayloadHandler());
    }

    private sealed class PayloadHandler : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var response = new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(Payload, Encoding.UTF8, "application/json") };
            // The media-type parameter and the OData-Version header mark the body as an OData 4.0
            // response with minimal metadata for the client's reader.
            response.Content.Headers.ContentType.Parameters.Add(new System.Net.Http.Headers.NameValueHeaderValue("odata.metadata", "minimal"));
            response.Headers.Add("OData-Version", "4.0");
            return Task.FromResult(response);
        }
    }
}

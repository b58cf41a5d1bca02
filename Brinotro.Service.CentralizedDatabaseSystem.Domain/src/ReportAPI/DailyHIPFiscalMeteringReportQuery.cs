namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ReportAPI
{
    // The report queries of the generated Report API client (ReportAPI.cs stays out of the build for its
    // entity clones); shape of the Report service's Domain.Reports.ReportQuery.
    public class ReportQuery
    {
        [Newtonsoft.Json.JsonProperty("where", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Where { get; set; }

        [Newtonsoft.Json.JsonProperty("where2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Where2 { get; set; }

        [Newtonsoft.Json.JsonProperty("orderBy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? OrderBy { get; set; }
    }

    public class DailyHIPFiscalMeteringReportQuery : ReportQuery
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Id { get; set; }
    }
}

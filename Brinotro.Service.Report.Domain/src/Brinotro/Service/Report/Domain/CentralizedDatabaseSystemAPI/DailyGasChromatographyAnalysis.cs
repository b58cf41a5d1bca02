namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class DailyGasChromatographyAnalysis 
    {
        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }
    
        [Newtonsoft.Json.JsonProperty("lastModifiedDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset LastModifiedDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dailyGasChromatographyAnalysisReportWorkspaceFileId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? DailyGasChromatographyAnalysisReportWorkspaceFileId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("stream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StreamData? Stream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("stream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StreamData? Stream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("stream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StreamData? Stream3 { get; set; }
    
    
    
    }

}

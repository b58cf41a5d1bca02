namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class FlowWeightedDataSection2 
    {
        [Newtonsoft.Json.JsonProperty("currentDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public FlowWeightedData2? CurrentDay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("previousDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public FlowWeightedData2? PreviousDay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dailyAverageUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DailyAverageUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dailyAverageStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DailyAverageStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dailyAverageStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DailyAverageStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dailyAverageStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DailyAverageStation { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dailyMinimumUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DailyMinimumUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dailyMinimumStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DailyMinimumStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dailyMinimumStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DailyMinimumStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dailyMinimumStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DailyMinimumStation { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dailyMaximumUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DailyMaximumUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dailyMaximumStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DailyMaximumStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dailyMaximumStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DailyMaximumStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dailyMaximumStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DailyMaximumStation { get; set; }
    }
}

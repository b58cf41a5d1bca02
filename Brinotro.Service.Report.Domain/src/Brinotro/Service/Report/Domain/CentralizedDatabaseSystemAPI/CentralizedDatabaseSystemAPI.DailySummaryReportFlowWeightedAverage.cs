using System = global::System;

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    /// <summary>
    /// DailySummaryReportFlowWeightedAverage
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailySummaryReportFlowWeightedAverage 
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("differentialPressure_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DifferentialPressure_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("differentialPressure_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DifferentialPressure_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("differentialPressure_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DifferentialPressure_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("pressure_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Pressure_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("pressure_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Pressure_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("pressure_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Pressure_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("temperature_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Temperature_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("temperature_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Temperature_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("temperature_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Temperature_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("lineDensity_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LineDensity_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("lineDensity_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LineDensity_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("lineDensity_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LineDensity_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("baseDensity_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BaseDensity_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("baseDensity_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BaseDensity_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("baseDensity_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BaseDensity_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("heatingValue_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? HeatingValue_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("heatingValue_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? HeatingValue_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("heatingValue_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? HeatingValue_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    
    }
    
    /// <summary>
    /// Type of Delta&lt;DailySummaryReportFlowWeightedAverage&gt;
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailySummaryReportFlowWeightedAverage : Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DeltaItemKind Kind { get; set; }

        [Newtonsoft.Json.JsonProperty("structuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StructuredType { get; set; }

        [Newtonsoft.Json.JsonProperty("expectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpectedClrType { get; set; }

        [Newtonsoft.Json.JsonProperty("updatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }

        [Newtonsoft.Json.JsonProperty("isComplexType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }
    
    }
}

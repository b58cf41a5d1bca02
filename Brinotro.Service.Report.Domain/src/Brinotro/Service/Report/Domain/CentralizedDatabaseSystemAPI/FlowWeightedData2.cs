namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class FlowWeightedData2 
    {
        [Newtonsoft.Json.JsonProperty("pressureUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PressureUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("pressureStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PressureStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("pressureStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PressureStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("pressureStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PressureStation { get; set; }
    
        [Newtonsoft.Json.JsonProperty("temperatureUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TemperatureUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("temperatureStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TemperatureStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("temperatureStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TemperatureStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("temperatureStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TemperatureStation { get; set; }
    
        [Newtonsoft.Json.JsonProperty("meterDensityUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MeterDensityUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("meterDensityStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MeterDensityStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("meterDensityStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MeterDensityStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("meterDensityStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MeterDensityStation { get; set; }
    
        [Newtonsoft.Json.JsonProperty("baseDensityUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? BaseDensityUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("baseDensityStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BaseDensityStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("baseDensityStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BaseDensityStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("baseDensityStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BaseDensityStation { get; set; }
    
        [Newtonsoft.Json.JsonProperty("stdVolumeUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StdVolumeUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("stdVolumeStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("stdVolumeStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("stdVolumeStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeStation { get; set; }
    
        [Newtonsoft.Json.JsonProperty("turbineFrequencyUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TurbineFrequencyUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("turbineFrequencyStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TurbineFrequencyStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("turbineFrequencyStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TurbineFrequencyStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("turbineFrequencyStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TurbineFrequencyStation { get; set; }
    
    
    
    }

}

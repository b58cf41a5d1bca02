namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class CurrentProcessData2 
    {
        [Newtonsoft.Json.JsonProperty("statusStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StatusStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("statusStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StatusStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("massUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MassUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("massStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MassStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("massStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MassStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("massStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MassStation { get; set; }
    
        [Newtonsoft.Json.JsonProperty("stdVolumeUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StdVolumeUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("stdVolumeStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("stdVolumeStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("stdVolumeStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeStation { get; set; }
    
        [Newtonsoft.Json.JsonProperty("grossVolumeUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? GrossVolumeUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("grossVolumeStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GrossVolumeStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("grossVolumeStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GrossVolumeStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("grossVolumeStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GrossVolumeStation { get; set; }
    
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
    
        [Newtonsoft.Json.JsonProperty("kFactorUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? KFactorUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("kFactorStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? KFactorStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("kFactorStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? KFactorStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("kFactorStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? KFactorStation { get; set; }
    
        [Newtonsoft.Json.JsonProperty("mFactorUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MFactorUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("mFactorStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MFactorStream1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("mFactorStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MFactorStream2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("mFactorStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MFactorStation { get; set; }
    
    
    
    }

}

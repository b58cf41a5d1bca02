namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class WellTestValidation
    {
    
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public long Id { get; set; }
    
        [JsonProperty("date", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }
    
        [JsonProperty("wellName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string WellName { get; set; }
    
        [JsonProperty("wellTestName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string WellTestName { get; set; }
    
        [JsonProperty("status", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public StatusEnum Status { get; set; }
    
        [JsonProperty("remark", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(5000)]
        public string Remark { get; set; }
    
        [JsonProperty("testStartTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.TimeSpan? TestStartTime { get; set; }
    
        [JsonProperty("testEndTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.TimeSpan? TestEndTime { get; set; }
    
        [JsonProperty("duration", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.TimeSpan? Duration { get; set; }
    
        [JsonProperty("choke", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Choke { get; set; }
    
        [JsonProperty("whp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Whp { get; set; }
    
        [JsonProperty("wht", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Wht { get; set; }
    
        [JsonProperty("gasTestRate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? GasTestRate { get; set; }
    
        [JsonProperty("calculatedGasRate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CalculatedGasRate { get; set; }
    
        [JsonProperty("gasPercentageDiffPreviousAcceptedGasRate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? GasPercentageDiffPreviousAcceptedGasRate { get; set; }
    
        [JsonProperty("gasPercentageDiffGasModel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? GasPercentageDiffGasModel { get; set; }
    
        [JsonProperty("condyTestRate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CondyTestRate { get; set; }
    
        [JsonProperty("calculatedCondyRate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CalculatedCondyRate { get; set; }
    
        [JsonProperty("condyPercentageDiffPreviousAcceptedCondyRate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CondyPercentageDiffPreviousAcceptedCondyRate { get; set; }
    
        [JsonProperty("condyPercentageDiffCondyModel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CondyPercentageDiffCondyModel { get; set; }
    
        [JsonProperty("condyPercentageDiffLastCGR", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CondyPercentageDiffLastCGR { get; set; }

        [JsonProperty("cgr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Cgr { get; set; }

        [JsonProperty("water", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Water { get; set; }

        [JsonProperty("calculatedWaterRate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CalculatedWaterRate { get; set; }

        [JsonProperty("waterPercentageDiffPreviousAcceptedWaterRate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? WaterPercentageDiffPreviousAcceptedWaterRate { get; set; }

        [JsonProperty("waterPercentageDiffWaterModel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? WaterPercentageDiffWaterModel { get; set; }

        [JsonProperty("waterPercentageDiffLastWGR", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? WaterPercentageDiffLastWGR { get; set; }

        [JsonProperty("waterPercentageDiffLastWCUT", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? WaterPercentageDiffLastWCUT { get; set; }

        [JsonProperty("wcut", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Wcut { get; set; }

        [JsonProperty("wgr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Wgr { get; set; }

        [JsonProperty("dhgp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Dhgp { get; set; }
    
        [JsonProperty("dhgP2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? DhgP2 { get; set; }
    
        [JsonProperty("resPress", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ResPress { get; set; }
    
        [JsonProperty("flowlinePressure", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? FlowlinePressure { get; set; }
    
        [JsonProperty("flowlineTemperature", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? FlowlineTemperature { get; set; }
    
        [JsonProperty("testSeparatorPressure", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? TestSeparatorPressure { get; set; }
    
        [JsonProperty("testSeparatorTemperature", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? TestSeparatorTemperature { get; set; }
    
        [JsonProperty("calculatedBottomHolePressure", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CalculatedBottomHolePressure { get; set; }
    
        [JsonProperty("percentageDifferenceBottomHolePressure", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PercentageDifferenceBottomHolePressure { get; set; }
    
        [JsonProperty("gaugeDepth", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? GaugeDepth { get; set; }
    
        [JsonProperty("reseviorPressure", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ReseviorPressure { get; set; }
    
        [JsonProperty("gasOilRate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? GasOilRate { get; set; }
    
        [JsonProperty("liquidRate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? LiquidRate { get; set; }
    
        [JsonProperty("dailyWellTestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? DailyWellTestId { get; set; }
    
        [JsonProperty("xmin", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    
        [JsonProperty("acceptedWellTestValidation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AcceptedWellTestValidation AcceptedWellTestValidation { get; set; }
    
        [JsonProperty("dailyWellTest", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DailyWellTest DailyWellTest { get; set; }
    }
}

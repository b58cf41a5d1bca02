namespace Brinotro.Service.ManagementOfChange.Domain.ReportAPI
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailyInowacInjection : BaseEntityType 
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Extras { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("v2010", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? V2010 { get; set; }

        [Newtonsoft.Json.JsonProperty("tcalp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tcalp { get; set; }

        [Newtonsoft.Json.JsonProperty("tcahp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tcahp { get; set; }

        [Newtonsoft.Json.JsonProperty("tcblp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tcblp { get; set; }

        [Newtonsoft.Json.JsonProperty("tcbhp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tcbhp { get; set; }

        [Newtonsoft.Json.JsonProperty("target", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Target { get; set; }

        [Newtonsoft.Json.JsonProperty("actualInjection", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ActualInjection { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_DE_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_DE_PH { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_DE_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_DE_FE { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_NDE_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_NDE_PH { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_NDE_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_NDE_FE { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_V2400_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_V2400_PH { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_V2400_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_V2400_FE { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_V2430_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_V2430_PH { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_V2430_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_V2430_FE { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_TCALP_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_TCALP_PH { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_TCALP_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_TCALP_FE { get; set; }

        [Newtonsoft.Json.JsonProperty("glycolContactorPreSrubberV2200PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GlycolContactorPreSrubberV2200PH { get; set; }

        [Newtonsoft.Json.JsonProperty("glycolContactorPreSrubberV2200FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GlycolContactorPreSrubberV2200FE { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_DE_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_DE_PH { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_DE_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_DE_FE { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_NDE_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_NDE_PH { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_NDE_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_NDE_FE { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_V2500_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_V2500_PH { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_V2500_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_V2500_FE { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_V2530_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_V2530_PH { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_V2530_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_V2530_FE { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_TCBLP_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_TCBLP_PH { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_TCBLP_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_TCBLP_FE { get; set; }

        [Newtonsoft.Json.JsonProperty("stock", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Stock { get; set; }

        [Newtonsoft.Json.JsonProperty("levelDrop", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LevelDrop { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; }

        [Newtonsoft.Json.JsonProperty("combinedDailyReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CombinedDailyReport? CombinedDailyReport { get; set; }

        [Newtonsoft.Json.JsonProperty("dateUI", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset DateUI { get; set; }

        [Newtonsoft.Json.JsonProperty("actualInjectionString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ActualInjectionString { get; set; }

        [Newtonsoft.Json.JsonProperty("targetString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TargetString { get; set; }

        [Newtonsoft.Json.JsonProperty("v2010String", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string V2010String { get; set; }

        [Newtonsoft.Json.JsonProperty("tcalpString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcalpString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcblpString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcblpString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcahpString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcahpString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcbhpString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcbhpString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_DE_PHString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcA_DE_PHString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_NDE_PHString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcA_NDE_PHString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_V2400_PHString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcA_V2400_PHString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_DE_FEString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcA_DE_FEString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_NDE_FEString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcA_NDE_FEString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_V2400_FEString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcA_V2400_FEString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_V2430_PHString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcA_V2430_PHString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_TCALP_PHString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcA_TCALP_PHString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_V2430_FEString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcA_V2430_FEString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcA_TCALP_FEString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcA_TCALP_FEString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_DE_PHString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcB_DE_PHString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_NDE_PHString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcB_NDE_PHString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_V2500_PHString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcB_V2500_PHString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_DE_FEString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcB_DE_FEString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_NDE_FEString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcB_NDE_FEString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_V2500_FEString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcB_V2500_FEString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_V2530_PHString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcB_V2530_PHString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_TCBLP_PHString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcB_TCBLP_PHString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_V2530_FEString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcB_V2530_FEString { get; set; }

        [Newtonsoft.Json.JsonProperty("tcB_TCBLP_FEString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TcB_TCBLP_FEString { get; set; }

        [Newtonsoft.Json.JsonProperty("glycolContactorPreSrubberV2200PHString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GlycolContactorPreSrubberV2200PHString { get; set; }

        [Newtonsoft.Json.JsonProperty("glycolContactorPreSrubberV2200FEString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GlycolContactorPreSrubberV2200FEString { get; set; }

        [Newtonsoft.Json.JsonProperty("levelDropString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LevelDropString { get; set; }

        [Newtonsoft.Json.JsonProperty("stockString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StockString { get; set; }

        public DailyInowacInjection()
        {
        }
    }

}

#pragma warning restore  // Enable all warnings

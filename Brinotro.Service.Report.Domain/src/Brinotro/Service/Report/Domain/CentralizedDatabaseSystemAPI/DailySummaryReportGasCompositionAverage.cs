namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    ///     Daily Summary Report Gas Composition Average
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailySummaryReportGasCompositionAverage 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c1_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c1_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c1_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c1_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c1_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c2_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C2_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c2_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C2_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c2_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C2_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c2_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C2_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c2_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C2_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c3_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C3_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c3_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C3_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c3_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C3_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c3_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C3_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c3_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C3_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("iC4_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IC4_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("iC4_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IC4_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("iC4_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IC4_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("iC4_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IC4_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("iC4_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IC4_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC4_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC4_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC4_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC4_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC4_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC4_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC4_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC4_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC4_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC4_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("iC5_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IC5_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("iC5_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IC5_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("iC5_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IC5_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("iC5_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IC5_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("iC5_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IC5_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC5_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC5_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC5_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC5_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC5_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC5_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC5_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC5_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC5_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC5_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC6_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC6_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC6_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC6_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC6_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC6_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC6_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC6_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC6_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC6_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC7_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC7_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC7_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC7_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC7_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC7_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC7_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC7_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC7_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC7_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC8_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC8_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC8_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC8_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC8_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC8_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC8_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC8_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC8_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC8_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC9_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC9_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC9_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC9_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC9_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC9_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC9_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC9_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC9_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC9_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC10_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC10_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC10_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC10_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC10_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC10_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC10_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC10_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nC10_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC10_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("n2_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? N2_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("n2_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? N2_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("n2_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? N2_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("n2_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? N2_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("n2_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? N2_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("cO2_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CO2_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("cO2_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CO2_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("cO2_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CO2_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("cO2_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CO2_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("cO2_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CO2_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("total_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Total_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("total_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Total_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("total_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Total_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("total_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Total_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("total_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Total_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c5Plus_4601_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_4601_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c5Plus_4601_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_4601_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c5Plus_4602_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_4602_Mass { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c5Plus_4602_MassTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_4602_MassTotal { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("c5Plus_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_Station { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    }
}

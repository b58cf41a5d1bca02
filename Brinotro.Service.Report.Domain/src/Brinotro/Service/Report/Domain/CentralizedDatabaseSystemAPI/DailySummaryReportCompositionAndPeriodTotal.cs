namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailySummaryReportGasCompositionAveragePercentage
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("methane_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Methane_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("methane_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Methane_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("methane_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Methane_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("ethane_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Ethane_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("ethane_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Ethane_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("ethane_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Ethane_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("propane_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Propane_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("propane_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Propane_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("propane_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Propane_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("iButane_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IButane_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("iButane_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IButane_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("iButane_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IButane_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("nButane_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NButane_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("nButane_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NButane_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("nButane_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NButane_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("iPentane_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IPentane_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("iPentane_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IPentane_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("iPentane_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IPentane_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("nPentane_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NPentane_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("nPentane_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NPentane_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("nPentane_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NPentane_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("hexaneplus_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Hexaneplus_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("hexaneplus_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Hexaneplus_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("hexaneplus_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Hexaneplus_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("nitrogen_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Nitrogen_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("nitrogen_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Nitrogen_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("nitrogen_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Nitrogen_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("carbonDioxide_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CarbonDioxide_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("carbonDioxide_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CarbonDioxide_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("carbonDioxide_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CarbonDioxide_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailySummaryReportGasCompositionAveragePercentage : Delta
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

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailySummaryReportPeriodTotal
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("grossVolume_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GrossVolume_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("grossVolume_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GrossVolume_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("grossVolume_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GrossVolume_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("standardVolume_Metric_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StandardVolume_Metric_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("standardVolume_Metric_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StandardVolume_Metric_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("standardVolume_Metric_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StandardVolume_Metric_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("standardVolume_Imperial_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StandardVolume_Imperial_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("standardVolume_Imperial_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StandardVolume_Imperial_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("standardVolume_Imperial_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StandardVolume_Imperial_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("mass_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Mass_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("mass_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Mass_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("mass_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Mass_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("energy_4601_GJ", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Energy_4601_GJ { get; set; }

        [Newtonsoft.Json.JsonProperty("energy_4602_GJ", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Energy_4602_GJ { get; set; }

        [Newtonsoft.Json.JsonProperty("energy_Station_GJ", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Energy_Station_GJ { get; set; }

        [Newtonsoft.Json.JsonProperty("energy_4601_MMBTU", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Energy_4601_MMBTU { get; set; }

        [Newtonsoft.Json.JsonProperty("energy_4602_MMBTU", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Energy_4602_MMBTU { get; set; }

        [Newtonsoft.Json.JsonProperty("energy_Station_MMBTU", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Energy_Station_MMBTU { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailySummaryReportPeriodTotal : Delta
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

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailySummaryReportTotalCompositionCalculation
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("dailyReportSummaryReportWorkspaceFileId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? DailyReportSummaryReportWorkspaceFileId { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_Tonne_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_Tonne_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_Tonne_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_Tonne_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_Tonne_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_Tonne_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_GJ_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_GJ_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_GJ_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_GJ_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_GJ_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_GJ_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_MMBtu_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_MMBtu_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_MMBtu_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_MMBtu_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_MMBtu_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_MMBtu_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_kSm3_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_kSm3_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_kSm3_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_kSm3_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_kSm3_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_kSm3_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_MMscf_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_MMscf_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_MMscf_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_MMscf_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("c1C4_MMscf_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1C4_MMscf_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("c5Plus_Tonne_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_Tonne_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("c5Plus_Tonne_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_Tonne_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("c5Plus_Tonne_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_Tonne_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("c5Plus_kSm3_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_kSm3_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("c5Plus_kSm3_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_kSm3_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("c5Plus_kSm3_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_kSm3_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("c5Plus_Stb_4601", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_Stb_4601 { get; set; }

        [Newtonsoft.Json.JsonProperty("c5Plus_Stb_4602", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_Stb_4602 { get; set; }

        [Newtonsoft.Json.JsonProperty("c5Plus_Stb_Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C5Plus_Stb_Station { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailySummaryReportTotalCompositionCalculation : Delta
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

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class SingleResultOfDailyUtility : SingleResult
    {
        [Newtonsoft.Json.JsonProperty("queryable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyUtility> Queryable { get; set; }
    }
}

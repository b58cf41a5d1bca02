namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
using System = global::System;
using System.ComponentModel.DataAnnotations;

using System.CodeDom.Compiler;


[GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
public class MonthlyWellTest : MonthlyBase
{
    [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public long Id { get; set; }

    [Newtonsoft.Json.JsonProperty("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string Extras { get; set; }

    [Newtonsoft.Json.JsonProperty("wellName", Required = Newtonsoft.Json.Required.Always)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string WellName { get; set; }

    [Newtonsoft.Json.JsonProperty("testStartDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTimeOffset TestStartDate { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZone_B", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool ProductionZone_B { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZone_CD", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool ProductionZone_CD { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZone_EL", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool ProductionZone_EL { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZone_P1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool ProductionZone_P1 { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZone_P1a", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool ProductionZone_P1a { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZone_P1aU1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool ProductionZone_P1aU1 { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZone_F", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool ProductionZone_F { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZone_G", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool ProductionZone_G { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZone_P2c", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool ProductionZone_P2c { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZone_Z1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool ProductionZone_Z1 { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZone_Z2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool ProductionZone_Z2 { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZone_Z3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool ProductionZone_Z3 { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZone_Z4", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public bool ProductionZone_Z4 { get; set; }

    [Newtonsoft.Json.JsonProperty("testDuration", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TestDuration { get; set; }

    [Newtonsoft.Json.JsonProperty("chokeSizeStrokePercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? ChokeSizeStrokePercentage { get; set; }

    [Newtonsoft.Json.JsonProperty("chokeSizeTrim", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? ChokeSizeTrim { get; set; }

    [Newtonsoft.Json.JsonProperty("chokeSizeChoke", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? ChokeSizeChoke { get; set; }

    [Newtonsoft.Json.JsonProperty("wellHeadPres", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? WellHeadPres { get; set; }

    [Newtonsoft.Json.JsonProperty("wellHeadTemp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? WellHeadTemp { get; set; }

    [Newtonsoft.Json.JsonProperty("downChokePres", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? DownChokePres { get; set; }

    [Newtonsoft.Json.JsonProperty("downChokeTemp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? DownChokeTemp { get; set; }

    [Newtonsoft.Json.JsonProperty("testSeparatorPres", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TestSeparatorPres { get; set; }

    [Newtonsoft.Json.JsonProperty("testSeparatorTemp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TestSeparatorTemp { get; set; }

    [Newtonsoft.Json.JsonProperty("orificeSize", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? OrificeSize { get; set; }

    [Newtonsoft.Json.JsonProperty("flowRateGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? FlowRateGas { get; set; }

    [Newtonsoft.Json.JsonProperty("flowRateCondensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? FlowRateCondensate { get; set; }

    [Newtonsoft.Json.JsonProperty("flowRateWater", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? FlowRateWater { get; set; }

    [Newtonsoft.Json.JsonProperty("flowRateCGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? FlowRateCGR { get; set; }

    [Newtonsoft.Json.JsonProperty("flowRateWGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? FlowRateWGR { get; set; }

    [Newtonsoft.Json.JsonProperty("flowRateWC", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? FlowRateWC { get; set; }

    [Newtonsoft.Json.JsonProperty("category", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string Category { get; set; }

    [Newtonsoft.Json.JsonProperty("remark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string Remark { get; set; }

    [Newtonsoft.Json.JsonProperty("well", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public Well Well { get; set; }

    [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int Xmin { get; set; }

    [Newtonsoft.Json.JsonProperty("month", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTimeOffset Month { get; set; }

    [Newtonsoft.Json.JsonProperty("peReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public PEReport PeReport { get; set; }

}

}

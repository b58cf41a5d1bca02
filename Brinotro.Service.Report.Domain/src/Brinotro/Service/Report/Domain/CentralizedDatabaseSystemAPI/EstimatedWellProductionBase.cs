namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
using System = global::System;
using System.ComponentModel.DataAnnotations;

using System.CodeDom.Compiler;


[GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
public abstract class EstimatedWellProductionBase 
{
    [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public long Id { get; set; }

    [Newtonsoft.Json.JsonProperty("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string Extras { get; set; }

    [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTimeOffset Date { get; set; }

    [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public int Xmin { get; set; }

    [Newtonsoft.Json.JsonProperty("hL1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HL1 { get; set; }

    [Newtonsoft.Json.JsonProperty("hL2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HL2 { get; set; }

    [Newtonsoft.Json.JsonProperty("hL3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HL3 { get; set; }

    [Newtonsoft.Json.JsonProperty("hL4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HL4 { get; set; }

    [Newtonsoft.Json.JsonProperty("hL5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HL5 { get; set; }

    [Newtonsoft.Json.JsonProperty("hL6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HL6 { get; set; }

    [Newtonsoft.Json.JsonProperty("hL7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HL7 { get; set; }

    [Newtonsoft.Json.JsonProperty("hL8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HL8 { get; set; }

    [Newtonsoft.Json.JsonProperty("hL9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HL9 { get; set; }

    [Newtonsoft.Json.JsonProperty("hL10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HL10 { get; set; }

    [Newtonsoft.Json.JsonProperty("hL11", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HL11 { get; set; }

    [Newtonsoft.Json.JsonProperty("hL12", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HL12 { get; set; }

    [Newtonsoft.Json.JsonProperty("hL13", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HL13 { get; set; }

    [Newtonsoft.Json.JsonProperty("hM1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HM1 { get; set; }

    [Newtonsoft.Json.JsonProperty("hM2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HM2 { get; set; }

    [Newtonsoft.Json.JsonProperty("hM3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HM3 { get; set; }

    [Newtonsoft.Json.JsonProperty("hM4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HM4 { get; set; }

    [Newtonsoft.Json.JsonProperty("hM5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HM5 { get; set; }

    [Newtonsoft.Json.JsonProperty("hM6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? HM6 { get; set; }

    [Newtonsoft.Json.JsonProperty("lA1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LA1 { get; set; }

    [Newtonsoft.Json.JsonProperty("lA2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LA2 { get; set; }

    [Newtonsoft.Json.JsonProperty("lA3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LA3 { get; set; }

    [Newtonsoft.Json.JsonProperty("lA4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LA4 { get; set; }

    [Newtonsoft.Json.JsonProperty("bU1ST1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? BU1ST1 { get; set; }

    [Newtonsoft.Json.JsonProperty("bU2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? BU2 { get; set; }

    [Newtonsoft.Json.JsonProperty("bU3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? BU3 { get; set; }

    [Newtonsoft.Json.JsonProperty("totalHIP", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalHIP { get; set; }

    [Newtonsoft.Json.JsonProperty("totalFPSO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalFPSO { get; set; }

    [Newtonsoft.Json.JsonProperty("totalSK10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalSK10 { get; set; }

    [Newtonsoft.Json.JsonProperty("month", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public System.DateTimeOffset Month { get; set; }

    [Newtonsoft.Json.JsonProperty("peReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public PEReport PeReport { get; set; }

}

}

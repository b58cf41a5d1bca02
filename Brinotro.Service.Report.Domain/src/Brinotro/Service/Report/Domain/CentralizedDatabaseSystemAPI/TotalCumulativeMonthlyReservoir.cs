namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
using System = global::System;
using System.ComponentModel.DataAnnotations;

using System.CodeDom.Compiler;


[GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
public class TotalCumulativeMonthlyReservoir : MonthlyBase
{
    [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public long Id { get; set; }

    [Newtonsoft.Json.JsonProperty("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string Extras { get; set; }

    [Newtonsoft.Json.JsonProperty("wellName", Required = Newtonsoft.Json.Required.Always)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string WellName { get; set; }

    [Newtonsoft.Json.JsonProperty("productionZoneName", Required = Newtonsoft.Json.Required.Always)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string ProductionZoneName { get; set; }

    [Newtonsoft.Json.JsonProperty("totalSplitRatioGasPercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalSplitRatioGasPercentage { get; set; }

    [Newtonsoft.Json.JsonProperty("totalSplitRatioCondensatePercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalSplitRatioCondensatePercentage { get; set; }

    [Newtonsoft.Json.JsonProperty("totalMonthlyProductionGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalMonthlyProductionGas { get; set; }

    [Newtonsoft.Json.JsonProperty("totalMonthlyProductionCondensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalMonthlyProductionCondensate { get; set; }

    [Newtonsoft.Json.JsonProperty("totalMonthlyProductionWater", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalMonthlyProductionWater { get; set; }

    [Newtonsoft.Json.JsonProperty("totalMonthlyProductionCGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalMonthlyProductionCGR { get; set; }

    [Newtonsoft.Json.JsonProperty("totalMonthlyProductionWGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalMonthlyProductionWGR { get; set; }

    [Newtonsoft.Json.JsonProperty("totalMonthlyProductionWaterCut", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalMonthlyProductionWaterCut { get; set; }

    [Newtonsoft.Json.JsonProperty("totalCumulativeProductionGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalCumulativeProductionGas { get; set; }

    [Newtonsoft.Json.JsonProperty("totalCumulativeProductionCondensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalCumulativeProductionCondensate { get; set; }

    [Newtonsoft.Json.JsonProperty("totalCumulativeProductionWater", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? TotalCumulativeProductionWater { get; set; }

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

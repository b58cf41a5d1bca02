namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI;

using System = global::System;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
public partial class BuyBackAdjustment
{
    [Newtonsoft.Json.JsonProperty("stationMass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StationMass { get; set; }

    [Newtonsoft.Json.JsonProperty("stationStdVol", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StationStdVol { get; set; }

    [Newtonsoft.Json.JsonProperty("stationEnergy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StationEnergy { get; set; }

    [Newtonsoft.Json.JsonProperty("buyBackMass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? BuyBackMass { get; set; }

    [Newtonsoft.Json.JsonProperty("buyBackStdVol", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? BuyBackStdVol { get; set; }

    [Newtonsoft.Json.JsonProperty("buyBackEnergy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? BuyBackEnergy { get; set; }

    [Newtonsoft.Json.JsonProperty("netMass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? NetMass { get; set; }

    [Newtonsoft.Json.JsonProperty("netStdVol", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? NetStdVol { get; set; }

    [Newtonsoft.Json.JsonProperty("netEnergy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? NetEnergy { get; set; }
}

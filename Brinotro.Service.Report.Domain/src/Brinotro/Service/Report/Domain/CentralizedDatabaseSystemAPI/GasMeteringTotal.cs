namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI;

using System = global::System;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
public partial class GasMeteringTotal
{
    [Newtonsoft.Json.JsonProperty("massUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string MassUnit { get; set; }

    [Newtonsoft.Json.JsonProperty("massStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassStream1 { get; set; }

    [Newtonsoft.Json.JsonProperty("massStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassStream2 { get; set; }

    [Newtonsoft.Json.JsonProperty("massStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassStream3 { get; set; }

    [Newtonsoft.Json.JsonProperty("massStationDifference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassStationDifference { get; set; }

    [Newtonsoft.Json.JsonProperty("massStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassStation { get; set; }

    [Newtonsoft.Json.JsonProperty("massCalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassCalculatedStation { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string StdVolUnit { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolStream1 { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolStream2 { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolStream3 { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolStationDifference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolStationDifference { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolStation { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolCalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolCalculatedStation { get; set; }

    [Newtonsoft.Json.JsonProperty("energyUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string EnergyUnit { get; set; }

    [Newtonsoft.Json.JsonProperty("energyStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyStream1 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyStream2 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyStream3 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyStationDifference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyStationDifference { get; set; }

    [Newtonsoft.Json.JsonProperty("energyStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyStation { get; set; }

    [Newtonsoft.Json.JsonProperty("energyCalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyCalculatedStation { get; set; }

    [Newtonsoft.Json.JsonProperty("massC1C4Unit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string MassC1C4Unit { get; set; }

    [Newtonsoft.Json.JsonProperty("massC1C4Stream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassC1C4Stream1 { get; set; }

    [Newtonsoft.Json.JsonProperty("massC1C4Stream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassC1C4Stream2 { get; set; }

    [Newtonsoft.Json.JsonProperty("massC1C4Stream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassC1C4Stream3 { get; set; }

    [Newtonsoft.Json.JsonProperty("massC1C4StationDifference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassC1C4StationDifference { get; set; }

    [Newtonsoft.Json.JsonProperty("massC1C4Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassC1C4Station { get; set; }

    [Newtonsoft.Json.JsonProperty("massC1C4CalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassC1C4CalculatedStation { get; set; }

    [Newtonsoft.Json.JsonProperty("massC5PlusUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string MassC5PlusUnit { get; set; }

    [Newtonsoft.Json.JsonProperty("massC5PlusStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassC5PlusStream1 { get; set; }

    [Newtonsoft.Json.JsonProperty("massC5PlusStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassC5PlusStream2 { get; set; }

    [Newtonsoft.Json.JsonProperty("massC5PlusStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassC5PlusStream3 { get; set; }

    [Newtonsoft.Json.JsonProperty("massC5PlusStationDifference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassC5PlusStationDifference { get; set; }

    [Newtonsoft.Json.JsonProperty("massC5PlusStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassC5PlusStation { get; set; }

    [Newtonsoft.Json.JsonProperty("massC5PlusCalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? MassC5PlusCalculatedStation { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC1C4Unit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string StdVolC1C4Unit { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC1C4Stream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolC1C4Stream1 { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC1C4Stream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolC1C4Stream2 { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC1C4Stream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolC1C4Stream3 { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC1C4StationDifference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolC1C4StationDifference { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC1C4Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolC1C4Station { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC1C4CalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolC1C4CalculatedStation { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC5PlusUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string StdVolC5PlusUnit { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC5PlusStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolC5PlusStream1 { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC5PlusStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolC5PlusStream2 { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC5PlusStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolC5PlusStream3 { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC5PlusStationDifference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolC5PlusStationDifference { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC5PlusStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolC5PlusStation { get; set; }

    [Newtonsoft.Json.JsonProperty("stdVolC5PlusCalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? StdVolC5PlusCalculatedStation { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusSm3Unit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string LiqStdVolC5PlusSm3Unit { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusSm3Stream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LiqStdVolC5PlusSm3Stream1 { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusSm3Stream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LiqStdVolC5PlusSm3Stream2 { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusSm3Stream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LiqStdVolC5PlusSm3Stream3 { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusSm3StationDifference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LiqStdVolC5PlusSm3StationDifference { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusSm3Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LiqStdVolC5PlusSm3Station { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusSm3CalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LiqStdVolC5PlusSm3CalculatedStation { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusBblUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string LiqStdVolC5PlusBblUnit { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusBblStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LiqStdVolC5PlusBblStream1 { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusBblStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LiqStdVolC5PlusBblStream2 { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusBblStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LiqStdVolC5PlusBblStream3 { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusBblStationDifference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LiqStdVolC5PlusBblStationDifference { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusBblStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LiqStdVolC5PlusBblStation { get; set; }

    [Newtonsoft.Json.JsonProperty("liqStdVolC5PlusBblCalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? LiqStdVolC5PlusBblCalculatedStation { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4GjUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string EnergyC1C4GjUnit { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4GjStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC1C4GjStream1 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4GjStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC1C4GjStream2 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4GjStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC1C4GjStream3 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4GjStationDifference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC1C4GjStationDifference { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4GjStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC1C4GjStation { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4GjCalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC1C4GjCalculatedStation { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4MbtuUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string EnergyC1C4MbtuUnit { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4MbtuStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC1C4MbtuStream1 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4MbtuStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC1C4MbtuStream2 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4MbtuStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC1C4MbtuStream3 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4MbtuStationDifference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC1C4MbtuStationDifference { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4MbtuStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC1C4MbtuStation { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC1C4MbtuCalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC1C4MbtuCalculatedStation { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusGjUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string EnergyC5PlusGjUnit { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusGjStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC5PlusGjStream1 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusGjStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC5PlusGjStream2 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusGjStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC5PlusGjStream3 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusGjStationDifference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC5PlusGjStationDifference { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusGjStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC5PlusGjStation { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusGjCalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC5PlusGjCalculatedStation { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusMbtuUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public string EnergyC5PlusMbtuUnit { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusMbtuStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC5PlusMbtuStream1 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusMbtuStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC5PlusMbtuStream2 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusMbtuStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC5PlusMbtuStream3 { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusMbtuStationDifference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC5PlusMbtuStationDifference { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusMbtuStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC5PlusMbtuStation { get; set; }

    [Newtonsoft.Json.JsonProperty("energyC5PlusMbtuCalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public decimal? EnergyC5PlusMbtuCalculatedStation { get; set; }
}

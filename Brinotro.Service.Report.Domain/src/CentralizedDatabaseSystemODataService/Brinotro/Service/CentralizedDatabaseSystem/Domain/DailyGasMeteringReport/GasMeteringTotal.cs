/*
 * Holds metering totals in a repeated block shape: each quantity has a unit string, then Stream1,
 * Stream2 and Stream3 values, a StationDifference, a Station value and a CalculatedStation value.
 * The quantities are overall mass, standard volume and energy, then C1C4 and C5Plus splits of mass
 * and standard volume, C5Plus liquid standard volume in Sm3 and Bbl forms, and C1C4 and C5Plus
 * energy in Gj and Mbtu forms. DailyGasMetering uses this type for both its cumulative and its
 * daily totals.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    /// <summary>
    /// Client proxy type for the CDS complex type Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.GasMeteringTotal; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyGasMeteringReport/GasMeteringTotal.cs).
    /// </summary>
    public partial class GasMeteringTotal : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Every block opens with its unit string, and its six decimal? values follow, each null
        /// when the service sends none.
        /// </summary>
        public string MassUnit { get; set; }
        public decimal? MassStream1 { get; set; }
        public decimal? MassStream2 { get; set; }
        public decimal? MassStream3 { get; set; }
        /// <summary>
        /// StationDifference, Station and CalculatedStation are three independent values here. This
        /// class derives none of them from the others or from the stream values, so any relation
        /// among them is kept by the service.
        /// </summary>
        public decimal? MassStationDifference { get; set; }
        public decimal? MassStation { get; set; }
        /// <summary>
        /// Block members are matched to the payload by name, not by position, so a new block must
        /// use the same suffixes: Unit, Stream1, Stream2, Stream3, StationDifference, Station and
        /// CalculatedStation.
        /// </summary>
        public decimal? MassCalculatedStation { get; set; }
        public string StdVolUnit { get; set; }
        public decimal? StdVolStream1 { get; set; }
        public decimal? StdVolStream2 { get; set; }
        public decimal? StdVolStream3 { get; set; }
        public decimal? StdVolStationDifference { get; set; }
        public decimal? StdVolStation { get; set; }
        public decimal? StdVolCalculatedStation { get; set; }
        public string EnergyUnit { get; set; }
        public decimal? EnergyStream1 { get; set; }
        public decimal? EnergyStream2 { get; set; }
        public decimal? EnergyStream3 { get; set; }
        public decimal? EnergyStationDifference { get; set; }
        public decimal? EnergyStation { get; set; }
        public decimal? EnergyCalculatedStation { get; set; }
        /// <summary>
        /// From here on, each block name carries a C1C4 or C5Plus tag alongside the quantity, with
        /// the same seven suffixes.
        /// </summary>
        public string MassC1C4Unit { get; set; }
        public decimal? MassC1C4Stream1 { get; set; }
        public decimal? MassC1C4Stream2 { get; set; }
        public decimal? MassC1C4Stream3 { get; set; }
        public decimal? MassC1C4StationDifference { get; set; }
        public decimal? MassC1C4Station { get; set; }
        public decimal? MassC1C4CalculatedStation { get; set; }
        public string MassC5PlusUnit { get; set; }
        public decimal? MassC5PlusStream1 { get; set; }
        public decimal? MassC5PlusStream2 { get; set; }
        public decimal? MassC5PlusStream3 { get; set; }
        public decimal? MassC5PlusStationDifference { get; set; }
        public decimal? MassC5PlusStation { get; set; }
        public decimal? MassC5PlusCalculatedStation { get; set; }
        public string StdVolC1C4Unit { get; set; }
        public decimal? StdVolC1C4Stream1 { get; set; }
        public decimal? StdVolC1C4Stream2 { get; set; }
        public decimal? StdVolC1C4Stream3 { get; set; }
        public decimal? StdVolC1C4StationDifference { get; set; }
        public decimal? StdVolC1C4Station { get; set; }
        public decimal? StdVolC1C4CalculatedStation { get; set; }
        public string StdVolC5PlusUnit { get; set; }
        public decimal? StdVolC5PlusStream1 { get; set; }
        public decimal? StdVolC5PlusStream2 { get; set; }
        public decimal? StdVolC5PlusStream3 { get; set; }
        public decimal? StdVolC5PlusStationDifference { get; set; }
        public decimal? StdVolC5PlusStation { get; set; }
        public decimal? StdVolC5PlusCalculatedStation { get; set; }
        /// <summary>
        /// The liquid C5Plus volume appears twice, once per unit tag (Sm3, Bbl), and each copy has
        /// its own unit string. The two blocks hold separate values, and this class does no
        /// conversion between them.
        /// </summary>
        public string LiqStdVolC5PlusSm3Unit { get; set; }
        public decimal? LiqStdVolC5PlusSm3Stream1 { get; set; }
        public decimal? LiqStdVolC5PlusSm3Stream2 { get; set; }
        public decimal? LiqStdVolC5PlusSm3Stream3 { get; set; }
        public decimal? LiqStdVolC5PlusSm3StationDifference { get; set; }
        public decimal? LiqStdVolC5PlusSm3Station { get; set; }
        public decimal? LiqStdVolC5PlusSm3CalculatedStation { get; set; }
        public string LiqStdVolC5PlusBblUnit { get; set; }
        public decimal? LiqStdVolC5PlusBblStream1 { get; set; }
        public decimal? LiqStdVolC5PlusBblStream2 { get; set; }
        public decimal? LiqStdVolC5PlusBblStream3 { get; set; }
        public decimal? LiqStdVolC5PlusBblStationDifference { get; set; }
        public decimal? LiqStdVolC5PlusBblStation { get; set; }
        public decimal? LiqStdVolC5PlusBblCalculatedStation { get; set; }
        /// <summary>
        /// The energy splits likewise carry two unit tags, Gj and Mbtu, which gives four energy
        /// blocks: C1C4 or C5Plus, each in Gj and in Mbtu.
        /// </summary>
        public string EnergyC1C4GjUnit { get; set; }
        public decimal? EnergyC1C4GjStream1 { get; set; }
        public decimal? EnergyC1C4GjStream2 { get; set; }
        public decimal? EnergyC1C4GjStream3 { get; set; }
        public decimal? EnergyC1C4GjStationDifference { get; set; }
        public decimal? EnergyC1C4GjStation { get; set; }
        public decimal? EnergyC1C4GjCalculatedStation { get; set; }
        public string EnergyC1C4MbtuUnit { get; set; }
        public decimal? EnergyC1C4MbtuStream1 { get; set; }
        public decimal? EnergyC1C4MbtuStream2 { get; set; }
        public decimal? EnergyC1C4MbtuStream3 { get; set; }
        public decimal? EnergyC1C4MbtuStationDifference { get; set; }
        public decimal? EnergyC1C4MbtuStation { get; set; }
        public decimal? EnergyC1C4MbtuCalculatedStation { get; set; }
        public string EnergyC5PlusGjUnit { get; set; }
        public decimal? EnergyC5PlusGjStream1 { get; set; }
        public decimal? EnergyC5PlusGjStream2 { get; set; }
        public decimal? EnergyC5PlusGjStream3 { get; set; }
        public decimal? EnergyC5PlusGjStationDifference { get; set; }
        public decimal? EnergyC5PlusGjStation { get; set; }
        public decimal? EnergyC5PlusGjCalculatedStation { get; set; }
        /// <summary>
        /// The final block, C5Plus energy in Mbtu, completes the set: thirteen blocks of seven
        /// properties each, 91 properties in all.
        /// </summary>
        public string EnergyC5PlusMbtuUnit { get; set; }
        public decimal? EnergyC5PlusMbtuStream1 { get; set; }
        public decimal? EnergyC5PlusMbtuStream2 { get; set; }
        public decimal? EnergyC5PlusMbtuStream3 { get; set; }
        public decimal? EnergyC5PlusMbtuStationDifference { get; set; }
        public decimal? EnergyC5PlusMbtuStation { get; set; }
        public decimal? EnergyC5PlusMbtuCalculatedStation { get; set; }
    }
}

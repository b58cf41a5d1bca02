/*
 * Plain container for one set of daily gas metering totals, with no logic of its own; it only
 * carries values that other code fills in and reads. The properties come in thirteen groups of
 * seven, one group per measured quantity. Each group has a unit string, three per-stream values, a
 * station-difference value, a station value and a calculated-station value. Every number is a
 * nullable decimal, so "not reported" (null) stays distinct from a reported zero.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    /// <summary>
    /// Nothing here computes or checks any relation among the values in a group. For example, a
    /// station value is not derived from the stream values, and the station difference is not
    /// derived from the station values, so each must be set by whoever fills the object.
    /// </summary>
    public class GasMeteringTotal
    {
        /// <summary>
        /// The unit is free text held beside the numbers and is never applied to them, so changing
        /// it does not convert anything.
        /// </summary>
        public string MassUnit { get; set; }
        public decimal? MassStream1 { get; set; }
        public decimal? MassStream2 { get; set; }
        public decimal? MassStream3 { get; set; }
        /// <summary>
        /// A difference may be negative or null independently of its neighbours, because no setter
        /// enforces a formula.
        /// </summary>
        public decimal? MassStationDifference { get; set; }
        public decimal? MassStation { get; set; }
        public decimal? MassCalculatedStation { get; set; }

        /// <summary>
        /// Each quantity group repeats the same seven-member pattern as the mass group above, so a
        /// consumer mapping them can treat every group the same way.
        /// </summary>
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
        /// The C1C4 and C5Plus groups are separate properties from the whole-gas mass above;
        /// nothing here forces them to add up to it.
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
        /// This group and the next differ only in their name suffix; the unit text is still held
        /// separately and is not checked against that suffix.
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
        /// The Gj and Mbtu energy groups are stored independently; no conversion between them
        /// happens in this class.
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
        /// This is the last group; adding a new quantity means adding another full set of seven
        /// properties in the same pattern.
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

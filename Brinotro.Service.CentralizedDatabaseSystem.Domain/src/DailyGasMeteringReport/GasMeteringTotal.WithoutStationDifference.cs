/*
 * Typed metering total, stored through [ComplexType] as columns of its owning entity.
 * DailyGasMetering uses it twice, for the cumulative total and the daily total, which gives each
 * its own set of columns. It mirrors ExtractedGasMeteringTotal group for group and name for name,
 * with nullable decimals in place of the value strings, while the unit fields stay strings. There
 * are thirteen groups, each one unit plus Stream1 to Stream3 and a Station value.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    [ComplexType]
    public class GasMeteringTotal
    {
        // Mass
        public string MassUnit { get; set; }
        /// <summary>
        /// A null leaves a value unset. The unit string is independent, so a group can hold a unit
        /// with no numbers, or numbers with no unit.
        /// </summary>
        public decimal? MassStream1 { get; set; }
        public decimal? MassStream2 { get; set; }
        public decimal? MassStream3 { get; set; }
        /// <summary>
        /// The station value is stored on its own, and nothing in this class sums the streams or
        /// checks the station against them.
        /// </summary>
        public decimal? MassStation { get; set; }

        // Standard Volume
        public string StdVolUnit { get; set; }
        public decimal? StdVolStream1 { get; set; }
        public decimal? StdVolStream2 { get; set; }
        public decimal? StdVolStream3 { get; set; }
        public decimal? StdVolStation { get; set; }

        // Energy
        public string EnergyUnit { get; set; }
        public decimal? EnergyStream1 { get; set; }
        public decimal? EnergyStream2 { get; set; }
        public decimal? EnergyStream3 { get; set; }
        public decimal? EnergyStation { get; set; }

        // C1 & C4 Mass
        public string MassC1C4Unit { get; set; }
        /// <summary>
        /// The C1 &amp; C4 and C5+ groups have their own unit strings, which need not match
        /// MassUnit or StdVolUnit above.
        /// </summary>
        public decimal? MassC1C4Stream1 { get; set; }
        public decimal? MassC1C4Stream2 { get; set; }
        public decimal? MassC1C4Stream3 { get; set; }
        public decimal? MassC1C4Station { get; set; }

        // C5+ Mass
        public string MassC5PlusUnit { get; set; }
        public decimal? MassC5PlusStream1 { get; set; }
        public decimal? MassC5PlusStream2 { get; set; }
        public decimal? MassC5PlusStream3 { get; set; }
        public decimal? MassC5PlusStation { get; set; }

        // C1 & C4 Standard Volume
        public string StdVolC1C4Unit { get; set; }
        public decimal? StdVolC1C4Stream1 { get; set; }
        public decimal? StdVolC1C4Stream2 { get; set; }
        public decimal? StdVolC1C4Stream3 { get; set; }
        public decimal? StdVolC1C4Station { get; set; }

        // C5+ Standard Volume
        public string StdVolC5PlusUnit { get; set; }
        public decimal? StdVolC5PlusStream1 { get; set; }
        public decimal? StdVolC5PlusStream2 { get; set; }
        public decimal? StdVolC5PlusStream3 { get; set; }
        public decimal? StdVolC5PlusStation { get; set; }

        // Liquid Std Volume C5+ Sm3
        public string LiqStdVolC5PlusSm3Unit { get; set; }
        /// <summary>
        /// Liquid C5+ standard volume is held twice, in the Sm3 group and the Bbl group. No
        /// conversion links them here, so each is filled on its own.
        /// </summary>
        public decimal? LiqStdVolC5PlusSm3Stream1 { get; set; }
        public decimal? LiqStdVolC5PlusSm3Stream2 { get; set; }
        public decimal? LiqStdVolC5PlusSm3Stream3 { get; set; }
        public decimal? LiqStdVolC5PlusSm3Station { get; set; }

        // Liquid Std Volume C5+ Bbl
        public string LiqStdVolC5PlusBblUnit { get; set; }
        public decimal? LiqStdVolC5PlusBblStream1 { get; set; }
        public decimal? LiqStdVolC5PlusBblStream2 { get; set; }
        public decimal? LiqStdVolC5PlusBblStream3 { get; set; }
        public decimal? LiqStdVolC5PlusBblStation { get; set; }

        // Energy C1 & C4 Gj
        public string EnergyC1C4GjUnit { get; set; }
        /// <summary>
        /// Energy for C1 &amp; C4 and for C5+ likewise appears in a Gj group and an Mbtu group,
        /// each an independent set of four values.
        /// </summary>
        public decimal? EnergyC1C4GjStream1 { get; set; }
        public decimal? EnergyC1C4GjStream2 { get; set; }
        public decimal? EnergyC1C4GjStream3 { get; set; }
        public decimal? EnergyC1C4GjStation { get; set; }

        // Energy C1 & C4 Mbtu
        public string EnergyC1C4MbtuUnit { get; set; }
        public decimal? EnergyC1C4MbtuStream1 { get; set; }
        public decimal? EnergyC1C4MbtuStream2 { get; set; }
        public decimal? EnergyC1C4MbtuStream3 { get; set; }
        public decimal? EnergyC1C4MbtuStation { get; set; }

        // Energy C5+ Gj
        public string EnergyC5PlusGjUnit { get; set; }
        public decimal? EnergyC5PlusGjStream1 { get; set; }
        public decimal? EnergyC5PlusGjStream2 { get; set; }
        public decimal? EnergyC5PlusGjStream3 { get; set; }
        public decimal? EnergyC5PlusGjStation { get; set; }

        // Energy C5+ Mbtu
        public string EnergyC5PlusMbtuUnit { get; set; }
        public decimal? EnergyC5PlusMbtuStream1 { get; set; }
        public decimal? EnergyC5PlusMbtuStream2 { get; set; }
        public decimal? EnergyC5PlusMbtuStream3 { get; set; }
        public decimal? EnergyC5PlusMbtuStation { get; set; }
    }
}

/*
 * Text form of one metering total, used twice by DailyGasMeteringReport for the cumulative and
 * daily totals. It has thirteen groups, each a unit string plus Stream1 to Stream3 and a Station
 * value. They cover overall mass, standard volume and energy; mass and standard volume split into
 * C1 & C4 and C5+; C5+ liquid standard volume in Sm3 and Bbl; and C1 & C4 and C5+ energy each in
 * Gj and Mbtu. Every value is a string, and the names match GasMeteringTotal one for one.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    public class ExtractedGasMeteringTotal
    {
        // Mass
        public string MassUnit { get; set; }
        /// <summary>
        /// Mass text for the three streams and the station, all read against MassUnit.
        /// </summary>
        public string MassStream1 { get; set; }
        public string MassStream2 { get; set; }
        public string MassStream3 { get; set; }
        public string MassStation { get; set; }

        // Standard Volume
        public string StdVolUnit { get; set; }
        public string StdVolStream1 { get; set; }
        public string StdVolStream2 { get; set; }
        public string StdVolStream3 { get; set; }
        public string StdVolStation { get; set; }

        // Energy
        public string EnergyUnit { get; set; }
        public string EnergyStream1 { get; set; }
        public string EnergyStream2 { get; set; }
        public string EnergyStream3 { get; set; }
        public string EnergyStation { get; set; }

        // C1 & C4 Mass
        public string MassC1C4Unit { get; set; }
        /// <summary>
        /// The split groups keep their own unit strings, so they need not match the unit of the
        /// overall Mass group.
        /// </summary>
        public string MassC1C4Stream1 { get; set; }
        public string MassC1C4Stream2 { get; set; }
        public string MassC1C4Stream3 { get; set; }
        public string MassC1C4Station { get; set; }

        // C5+ Mass
        public string MassC5PlusUnit { get; set; }
        public string MassC5PlusStream1 { get; set; }
        public string MassC5PlusStream2 { get; set; }
        public string MassC5PlusStream3 { get; set; }
        public string MassC5PlusStation { get; set; }

        // C1 & C4 Standard Volume
        public string StdVolC1C4Unit { get; set; }
        public string StdVolC1C4Stream1 { get; set; }
        public string StdVolC1C4Stream2 { get; set; }
        public string StdVolC1C4Stream3 { get; set; }
        public string StdVolC1C4Station { get; set; }

        // C5+ Standard Volume
        public string StdVolC5PlusUnit { get; set; }
        public string StdVolC5PlusStream1 { get; set; }
        public string StdVolC5PlusStream2 { get; set; }
        public string StdVolC5PlusStream3 { get; set; }
        public string StdVolC5PlusStation { get; set; }

        // Liquid Std Volume C5+ Sm3
        public string LiqStdVolC5PlusSm3Unit { get; set; }
        /// <summary>
        /// Two groups carry C5+ liquid standard volume, one for each unit named in their comments.
        /// Both are kept, and nothing here converts one into the other.
        /// </summary>
        public string LiqStdVolC5PlusSm3Stream1 { get; set; }
        public string LiqStdVolC5PlusSm3Stream2 { get; set; }
        public string LiqStdVolC5PlusSm3Stream3 { get; set; }
        public string LiqStdVolC5PlusSm3Station { get; set; }

        // Liquid Std Volume C5+ Bbl
        public string LiqStdVolC5PlusBblUnit { get; set; }
        public string LiqStdVolC5PlusBblStream1 { get; set; }
        public string LiqStdVolC5PlusBblStream2 { get; set; }
        public string LiqStdVolC5PlusBblStream3 { get; set; }
        public string LiqStdVolC5PlusBblStation { get; set; }

        // Energy C1 & C4 Gj
        public string EnergyC1C4GjUnit { get; set; }
        /// <summary>
        /// Energy follows the same pattern: Gj and Mbtu versions of the C1 &amp; C4 and C5+ figures
        /// sit side by side as separate strings.
        /// </summary>
        public string EnergyC1C4GjStream1 { get; set; }
        public string EnergyC1C4GjStream2 { get; set; }
        public string EnergyC1C4GjStream3 { get; set; }
        public string EnergyC1C4GjStation { get; set; }

        // Energy C1 & C4 Mbtu
        public string EnergyC1C4MbtuUnit { get; set; }
        public string EnergyC1C4MbtuStream1 { get; set; }
        public string EnergyC1C4MbtuStream2 { get; set; }
        public string EnergyC1C4MbtuStream3 { get; set; }
        public string EnergyC1C4MbtuStation { get; set; }

        // Energy C5+ Gj
        public string EnergyC5PlusGjUnit { get; set; }
        public string EnergyC5PlusGjStream1 { get; set; }
        public string EnergyC5PlusGjStream2 { get; set; }
        public string EnergyC5PlusGjStream3 { get; set; }
        public string EnergyC5PlusGjStation { get; set; }

        // Energy C5+ Mbtu
        public string EnergyC5PlusMbtuUnit { get; set; }
        public string EnergyC5PlusMbtuStream1 { get; set; }
        public string EnergyC5PlusMbtuStream2 { get; set; }
        public string EnergyC5PlusMbtuStream3 { get; set; }
        public string EnergyC5PlusMbtuStation { get; set; }
    }
}

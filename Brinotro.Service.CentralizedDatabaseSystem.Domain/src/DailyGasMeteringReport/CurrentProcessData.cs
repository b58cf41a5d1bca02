/*
 * Typed form of the current process data section. [ComplexType] stores it as columns inside the
 * owning entity's row rather than in a table of its own. Apart from status, every quantity is a
 * group of one unit string and four nullable decimals: Stream1, Stream2, Stream3 and a Station
 * value. The unit is kept once per group, so the four numbers of a group share it, and values from
 * two groups can only be compared after checking both units. A null decimal means no value is
 * held.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    [ComplexType]
    public class CurrentProcessData
    {
        // Status
        public string StatusStream1 { get; set; }
        public string StatusStream2 { get; set; }
        public string StatusStream3 { get; set; }

        // Mass
        public string MassUnit { get; set; }
        /// <summary>
        /// MassUnit applies to all four mass values. A value can be null while the unit is still
        /// filled, or the other way round.
        /// </summary>
        public decimal? MassStream1 { get; set; }
        public decimal? MassStream2 { get; set; }
        public decimal? MassStream3 { get; set; }
        /// <summary>
        /// Station sits beside the three streams as its own stored value. Nothing in this class
        /// derives it from them or checks it against them.
        /// </summary>
        public decimal? MassStation { get; set; }

        // Standard Volume at 15°C and 101.325 kPaa
        public string StdVolUnit { get; set; }
        public decimal? StdVolStream1 { get; set; }
        public decimal? StdVolStream2 { get; set; }
        public decimal? StdVolStream3 { get; set; }
        public decimal? StdVolStation { get; set; }

        // Energy at 15°C and 101.325 kPaa
        public string EnergyUnit { get; set; }
        public decimal? EnergyStream1 { get; set; }
        public decimal? EnergyStream2 { get; set; }
        public decimal? EnergyStream3 { get; set; }
        public decimal? EnergyStation { get; set; }

        // Pressure Base
        public string PressureUnit { get; set; }
        public decimal? PressureStream1 { get; set; }
        public decimal? PressureStream2 { get; set; }
        public decimal? PressureStream3 { get; set; }
        public decimal? PressureStation { get; set; }

        // Temperature Base
        public string TemperatureUnit { get; set; }
        public decimal? TemperatureStream1 { get; set; }
        public decimal? TemperatureStream2 { get; set; }
        public decimal? TemperatureStream3 { get; set; }
        public decimal? TemperatureStation { get; set; }

        // In-use Density
        public string InUseDensityUnit { get; set; }
        public decimal? InUseDensityStream1 { get; set; }
        public decimal? InUseDensityStream2 { get; set; }
        public decimal? InUseDensityStream3 { get; set; }
        public decimal? InUseDensityStation { get; set; }

        // Base Density
        public string BaseDensityUnit { get; set; }
        public decimal? BaseDensityStream1 { get; set; }
        public decimal? BaseDensityStream2 { get; set; }
        public decimal? BaseDensityStream3 { get; set; }
        public decimal? BaseDensityStation { get; set; }

        // CV (Gross)
        public string CVUnit { get; set; }
        /// <summary>
        /// CV values, like every group here, are read against their unit string. Changing CVUnit
        /// does not rescale the stored numbers.
        /// </summary>
        public decimal? CVStream1 { get; set; }
        public decimal? CVStream2 { get; set; }
        public decimal? CVStream3 { get; set; }
        public decimal? CVStation { get; set; }

        // Relative Density
        public string RelativeDensityUnit { get; set; }
        public decimal? RelativeDensityStream1 { get; set; }
        public decimal? RelativeDensityStream2 { get; set; }
        public decimal? RelativeDensityStream3 { get; set; }
        public decimal? RelativeDensityStation { get; set; }

        // Diff Press at Base
        public string DiffPressUnit { get; set; }
        public decimal? DiffPressStream1 { get; set; }
        public decimal? DiffPressStream2 { get; set; }
        public decimal? DiffPressStream3 { get; set; }
        public decimal? DiffPressStation { get; set; }
    }
}

/*
 * Typed form of the flow-weighted data for one day, with the same eight groups and names as
 * ExtractedFlowWeightedData but nullable decimals for the values. [ComplexType] maps its
 * properties as columns of the entity that holds it. FlowWeightedDataSection holds two instances,
 * one for the current day and one for the previous day. Each group pairs a unit string with
 * Stream1 to Stream3 and a Station value.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    [ComplexType]
    public class FlowWeightedData
    {
        // Pressure Base
        public string PressureUnit { get; set; }
        /// <summary>
        /// PressureUnit applies to all four pressure values. A null leaves a figure empty while the
        /// unit may still be set.
        /// </summary>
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
        /// Each day keeps its own CVUnit, so comparing CV across the current and previous day needs
        /// both units checked.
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

        // Standard Volume at 15°C and 101.325 kPaa
        public string StdVolUnit { get; set; }
        /// <summary>
        /// Standard volume is placed last here, as in the text form, rather than after mass as in
        /// CurrentProcessData.
        /// </summary>
        public decimal? StdVolStream1 { get; set; }
        public decimal? StdVolStream2 { get; set; }
        public decimal? StdVolStream3 { get; set; }
        public decimal? StdVolStation { get; set; }
    }
}

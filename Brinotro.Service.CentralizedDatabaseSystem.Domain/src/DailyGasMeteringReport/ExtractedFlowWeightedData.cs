/*
 * Text form of FlowWeightedData. It has eight groups, pressure, temperature, in-use density, base
 * density, CV, relative density, DiffPress and standard volume, each a unit string with Stream1 to
 * Stream3 and Station values, all kept as strings. Unlike ExtractedCurrentProcessData, it has no
 * status, mass or energy groups. ExtractedFlowWeightedDataSection holds two of these, one for the
 * current day and one for the previous day.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    public class ExtractedFlowWeightedData
    {
        // Pressure Base
        public string PressureUnit { get; set; }
        /// <summary>
        /// All four pressure strings share PressureUnit, and no value here is parsed or checked.
        /// </summary>
        public string PressureStream1 { get; set; }
        public string PressureStream2 { get; set; }
        public string PressureStream3 { get; set; }
        public string PressureStation { get; set; }

        // Temperature Base
        public string TemperatureUnit { get; set; }
        public string TemperatureStream1 { get; set; }
        public string TemperatureStream2 { get; set; }
        public string TemperatureStream3 { get; set; }
        public string TemperatureStation { get; set; }

        // In-use Density
        public string InUseDensityUnit { get; set; }
        public string InUseDensityStream1 { get; set; }
        public string InUseDensityStream2 { get; set; }
        public string InUseDensityStream3 { get; set; }
        public string InUseDensityStation { get; set; }

        // Base Density
        public string BaseDensityUnit { get; set; }
        public string BaseDensityStream1 { get; set; }
        public string BaseDensityStream2 { get; set; }
        public string BaseDensityStream3 { get; set; }
        public string BaseDensityStation { get; set; }

        // CV (Gross)
        public string CVUnit { get; set; }
        public string CVStream1 { get; set; }
        public string CVStream2 { get; set; }
        public string CVStream3 { get; set; }
        public string CVStation { get; set; }

        // Relative Density
        public string RelativeDensityUnit { get; set; }
        public string RelativeDensityStream1 { get; set; }
        public string RelativeDensityStream2 { get; set; }
        public string RelativeDensityStream3 { get; set; }
        public string RelativeDensityStation { get; set; }

        // Diff Press at Base
        public string DiffPressUnit { get; set; }
        public string DiffPressStream1 { get; set; }
        public string DiffPressStream2 { get; set; }
        public string DiffPressStream3 { get; set; }
        public string DiffPressStation { get; set; }

        // Standard Volume at 15°C and 101.325 kPaa
        public string StdVolUnit { get; set; }
        /// <summary>
        /// Standard volume comes after DiffPress here, matching FlowWeightedData. The
        /// current-process classes place it right after mass instead.
        /// </summary>
        public string StdVolStream1 { get; set; }
        public string StdVolStream2 { get; set; }
        public string StdVolStream3 { get; set; }
        public string StdVolStation { get; set; }
    }
}

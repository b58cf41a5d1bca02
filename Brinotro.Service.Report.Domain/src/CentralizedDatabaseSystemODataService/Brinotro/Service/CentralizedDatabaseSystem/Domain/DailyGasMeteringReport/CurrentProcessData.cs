/*
 * Holds a snapshot of gas metering process values for three streams and the station as a whole.
 * Quantities are laid out in fixed blocks of a unit string followed by Stream1, Stream2, Stream3
 * and Station decimals. The blocks cover mass, standard volume, energy, pressure, temperature,
 * in-use and base density, CV, relative density and differential pressure.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.CurrentProcessData; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyGasMeteringReport/CurrentProcessData.cs).
    /// </summary>
    public partial class CurrentProcessData : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// There is one status string per stream and none for the station, unlike the numeric
        /// blocks below.
        /// </summary>
        public string StatusStream1 { get; set; }
        public string StatusStream2 { get; set; }
        public string StatusStream3 { get; set; }
        /// <summary>
        /// This unit string applies to the four mass values that follow, and each later block
        /// repeats this unit-then-values shape.
        /// </summary>
        public string MassUnit { get; set; }
        public decimal? MassStream1 { get; set; }
        public decimal? MassStream2 { get; set; }
        public decimal? MassStream3 { get; set; }
        /// <summary>
        /// MassStation is a separate value carried from the service, and nothing in this class
        /// computes it from the three stream values.
        /// </summary>
        public decimal? MassStation { get; set; }
        public string StdVolUnit { get; set; }
        public decimal? StdVolStream1 { get; set; }
        public decimal? StdVolStream2 { get; set; }
        public decimal? StdVolStream3 { get; set; }
        public decimal? StdVolStation { get; set; }
        public string EnergyUnit { get; set; }
        public decimal? EnergyStream1 { get; set; }
        public decimal? EnergyStream2 { get; set; }
        public decimal? EnergyStream3 { get; set; }
        public decimal? EnergyStation { get; set; }
        public string PressureUnit { get; set; }
        public decimal? PressureStream1 { get; set; }
        public decimal? PressureStream2 { get; set; }
        public decimal? PressureStream3 { get; set; }
        public decimal? PressureStation { get; set; }
        public string TemperatureUnit { get; set; }
        public decimal? TemperatureStream1 { get; set; }
        public decimal? TemperatureStream2 { get; set; }
        public decimal? TemperatureStream3 { get; set; }
        public decimal? TemperatureStation { get; set; }
        public string InUseDensityUnit { get; set; }
        public decimal? InUseDensityStream1 { get; set; }
        public decimal? InUseDensityStream2 { get; set; }
        public decimal? InUseDensityStream3 { get; set; }
        public decimal? InUseDensityStation { get; set; }
        public string BaseDensityUnit { get; set; }
        public decimal? BaseDensityStream1 { get; set; }
        public decimal? BaseDensityStream2 { get; set; }
        public decimal? BaseDensityStream3 { get; set; }
        public decimal? BaseDensityStation { get; set; }
        /// <summary>
        /// CV keeps its short name as it stands. The OData client matches properties to payload
        /// names, so renaming it would break the mapping.
        /// </summary>
        public string CVUnit { get; set; }
        public decimal? CVStream1 { get; set; }
        public decimal? CVStream2 { get; set; }
        public decimal? CVStream3 { get; set; }
        public decimal? CVStation { get; set; }
        public string RelativeDensityUnit { get; set; }
        public decimal? RelativeDensityStream1 { get; set; }
        public decimal? RelativeDensityStream2 { get; set; }
        public decimal? RelativeDensityStream3 { get; set; }
        public decimal? RelativeDensityStation { get; set; }
        /// <summary>
        /// The last block, differential pressure, follows the same shape. The oil-side
        /// CurrentProcessData is a different type in another namespace with only two streams,
        /// although some property names match.
        /// </summary>
        public string DiffPressUnit { get; set; }
        public decimal? DiffPressStream1 { get; set; }
        public decimal? DiffPressStream2 { get; set; }
        public decimal? DiffPressStream3 { get; set; }
        public decimal? DiffPressStation { get; set; }
    }
}

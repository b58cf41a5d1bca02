/*
 * Holds a snapshot of oil metering process values for two streams and the station. Each quantity
 * is a block of a unit string followed by Stream1, Stream2 and Station decimals. The blocks cover
 * mass, standard and gross volume, pressure, temperature, meter and base density, and K and M
 * factors.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport
{
    /// <summary>
    /// Client proxy type for the CDS complex type Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.CurrentProcessData; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyOilMeteringReport/DailyOilMeteringReport.cs).
    /// </summary>
    public partial class CurrentProcessData : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// There are two status strings, one per stream, and none for the station. This type has no
        /// Stream3, unlike the gas CurrentProcessData.
        /// </summary>
        public string StatusStream1 { get; set; }
        public string StatusStream2 { get; set; }
        /// <summary>
        /// The unit string labels the three values after it, and each later block repeats this
        /// shape of four properties.
        /// </summary>
        public string MassUnit { get; set; }
        public decimal? MassStream1 { get; set; }
        public decimal? MassStream2 { get; set; }
        public decimal? MassStation { get; set; }
        /// <summary>
        /// Naming differs from the gas side, StdVolume here against StdVol there, so shared code
        /// cannot address both types by one property name.
        /// </summary>
        public string StdVolumeUnit { get; set; }
        public decimal? StdVolumeStream1 { get; set; }
        public decimal? StdVolumeStream2 { get; set; }
        public decimal? StdVolumeStation { get; set; }
        public string GrossVolumeUnit { get; set; }
        public decimal? GrossVolumeStream1 { get; set; }
        public decimal? GrossVolumeStream2 { get; set; }
        public decimal? GrossVolumeStation { get; set; }
        public string PressureUnit { get; set; }
        public decimal? PressureStream1 { get; set; }
        public decimal? PressureStream2 { get; set; }
        public decimal? PressureStation { get; set; }
        public string TemperatureUnit { get; set; }
        public decimal? TemperatureStream1 { get; set; }
        public decimal? TemperatureStream2 { get; set; }
        public decimal? TemperatureStation { get; set; }
        public string MeterDensityUnit { get; set; }
        public decimal? MeterDensityStream1 { get; set; }
        public decimal? MeterDensityStream2 { get; set; }
        public decimal? MeterDensityStation { get; set; }
        public string BaseDensityUnit { get; set; }
        public decimal? BaseDensityStream1 { get; set; }
        public decimal? BaseDensityStream2 { get; set; }
        public decimal? BaseDensityStation { get; set; }
        /// <summary>
        /// KFactor and MFactor keep the same unit-plus-values shape even though they are factors.
        /// Their unit strings are whatever the service sends, and may be null.
        /// </summary>
        public string KFactorUnit { get; set; }
        public decimal? KFactorStream1 { get; set; }
        public decimal? KFactorStream2 { get; set; }
        public decimal? KFactorStation { get; set; }
        public string MFactorUnit { get; set; }
        public decimal? MFactorStream1 { get; set; }
        public decimal? MFactorStream2 { get; set; }
        public decimal? MFactorStation { get; set; }
    }
}

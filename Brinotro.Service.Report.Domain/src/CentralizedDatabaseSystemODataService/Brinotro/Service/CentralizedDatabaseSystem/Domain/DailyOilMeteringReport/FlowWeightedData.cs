/*
 * Carries one set of flow-weighted readings as six quantity groups, each a unit string followed by
 * three nullable decimals for Stream1, Stream2 and Station. FlowWeightedDataSection holds two of
 * these, one for CurrentDay and one for PreviousDay. Nothing converts or combines values, so a
 * Station figure is whatever the service sent, not a sum of the streams.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport
{
    /// <summary>
    /// Client proxy type for the CDS complex type Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.FlowWeightedData; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyOilMeteringReport/DailyOilMeteringReport.Sections.cs).
    /// </summary>
    public partial class FlowWeightedData : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// The unit is plain text beside the numbers and the class neither checks nor applies it,
        /// so compare unit strings before comparing values across instances.
        /// </summary>
        public string PressureUnit { get; set; }
        /// <summary>
        /// Null means no reading; GetValueOrDefault() turns a null into 0m, which can hide a
        /// missing value, while .Value on a null throws InvalidOperationException.
        /// </summary>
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
        public string StdVolumeUnit { get; set; }
        public decimal? StdVolumeStream1 { get; set; }
        public decimal? StdVolumeStream2 { get; set; }
        public decimal? StdVolumeStation { get; set; }
        public string TurbineFrequencyUnit { get; set; }
        public decimal? TurbineFrequencyStream1 { get; set; }
        public decimal? TurbineFrequencyStream2 { get; set; }
        public decimal? TurbineFrequencyStation { get; set; }
    }
}

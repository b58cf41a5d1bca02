/*
 * Holds the sections of a daily oil metering report in two forms. The Extracted classes keep every
 * value as a string, while FlowWeightedData, FlowWeightedDataSection and OilMeteringTotal hold
 * values as nullable decimals beside string unit labels. Each measurement is spread over four
 * properties: a unit, then values for stream 1, stream 2 and the station. The flow-weighted and
 * total classes mirror their Extracted forms name for name, except for the CalculatedStation
 * totals. No behaviour lives here; every class is a plain property bag.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport
{
    /// <summary>
    /// Holds one snapshot of process values as strings and has no decimal counterpart in this
    /// namespace. Unlike the flow-weighted classes, it adds status, mass, gross volume, K factor
    /// and M factor rows and has no turbine frequency row.
    /// </summary>
    public class ExtractedCurrentProcessData
    {
        /// <summary>
        /// Status has only the two per-stream values, with no unit and no station entry, unlike
        /// every other row in this class.
        /// </summary>
        public string StatusStream1 { get; set; }
        public string StatusStream2 { get; set; }
        /// <summary>
        /// Values are kept exactly as given, so empty or non-numeric text survives here unchanged;
        /// any conversion to numbers happens outside this class.
        /// </summary>
        public string MassUnit { get; set; }
        public string MassStream1 { get; set; }
        public string MassStream2 { get; set; }
        public string MassStation { get; set; }
        public string StdVolumeUnit { get; set; }
        public string StdVolumeStream1 { get; set; }
        public string StdVolumeStream2 { get; set; }
        public string StdVolumeStation { get; set; }
        public string GrossVolumeUnit { get; set; }
        public string GrossVolumeStream1 { get; set; }
        public string GrossVolumeStream2 { get; set; }
        public string GrossVolumeStation { get; set; }
        public string PressureUnit { get; set; }
        public string PressureStream1 { get; set; }
        public string PressureStream2 { get; set; }
        public string PressureStation { get; set; }
        public string TemperatureUnit { get; set; }
        public string TemperatureStream1 { get; set; }
        public string TemperatureStream2 { get; set; }
        public string TemperatureStation { get; set; }
        public string MeterDensityUnit { get; set; }
        public string MeterDensityStream1 { get; set; }
        public string MeterDensityStream2 { get; set; }
        public string MeterDensityStation { get; set; }
        public string BaseDensityUnit { get; set; }
        public string BaseDensityStream1 { get; set; }
        public string BaseDensityStream2 { get; set; }
        public string BaseDensityStation { get; set; }
        public string KFactorUnit { get; set; }
        public string KFactorStream1 { get; set; }
        public string KFactorStream2 { get; set; }
        public string KFactorStation { get; set; }
        public string MFactorUnit { get; set; }
        public string MFactorStream1 { get; set; }
        public string MFactorStream2 { get; set; }
        public string MFactorStation { get; set; }
    }

    /// <summary>
    /// The string form of one day's flow-weighted block. Its properties match FlowWeightedData name
    /// for name, so a mapping between the two can go property by property.
    /// </summary>
    public class ExtractedFlowWeightedData
    {
        public string PressureUnit { get; set; }
        public string PressureStream1 { get; set; }
        public string PressureStream2 { get; set; }
        public string PressureStation { get; set; }
        public string TemperatureUnit { get; set; }
        public string TemperatureStream1 { get; set; }
        public string TemperatureStream2 { get; set; }
        public string TemperatureStation { get; set; }
        public string MeterDensityUnit { get; set; }
        public string MeterDensityStream1 { get; set; }
        public string MeterDensityStream2 { get; set; }
        public string MeterDensityStation { get; set; }
        public string BaseDensityUnit { get; set; }
        public string BaseDensityStream1 { get; set; }
        public string BaseDensityStream2 { get; set; }
        public string BaseDensityStation { get; set; }
        public string StdVolumeUnit { get; set; }
        public string StdVolumeStream1 { get; set; }
        public string StdVolumeStream2 { get; set; }
        public string StdVolumeStation { get; set; }
        /// <summary>
        /// Turbine frequency appears in both flow-weighted blocks but not in
        /// ExtractedCurrentProcessData.
        /// </summary>
        public string TurbineFrequencyUnit { get; set; }
        public string TurbineFrequencyStream1 { get; set; }
        public string TurbineFrequencyStream2 { get; set; }
        public string TurbineFrequencyStation { get; set; }
    }

    /// <summary>
    /// CurrentDay and PreviousDay start as empty instances, so their properties can be set without
    /// a null check unless a caller assigns null. The daily rows sit directly on the section rather
    /// than inside either nested block.
    /// </summary>
    public class ExtractedFlowWeightedDataSection
    {
        public ExtractedFlowWeightedData CurrentDay { get; set; } = new ExtractedFlowWeightedData();
        public ExtractedFlowWeightedData PreviousDay { get; set; } = new ExtractedFlowWeightedData();
        /// <summary>
        /// The average, minimum and maximum rows carry no measurement name, unlike the nested
        /// blocks, which hold one row per measurement type.
        /// </summary>
        public string DailyAverageUnit { get; set; }
        public string DailyAverageStream1 { get; set; }
        public string DailyAverageStream2 { get; set; }
        public string DailyAverageStation { get; set; }
        public string DailyMinimumUnit { get; set; }
        public string DailyMinimumStream1 { get; set; }
        public string DailyMinimumStream2 { get; set; }
        public string DailyMinimumStation { get; set; }
        public string DailyMaximumUnit { get; set; }
        public string DailyMaximumStream1 { get; set; }
        public string DailyMaximumStream2 { get; set; }
        public string DailyMaximumStation { get; set; }
    }

    /// <summary>
    /// The string form of the metered totals. It lacks the four CalculatedStation properties of
    /// OilMeteringTotal, so those fields have no source in this class.
    /// </summary>
    public class ExtractedOilMeteringTotal
    {
        public string MassUnit { get; set; }
        public string MassStream1 { get; set; }
        public string MassStream2 { get; set; }
        public string MassStation { get; set; }
        /// <summary>
        /// Standard volume is held twice, once under the SM3 names and once under the BBL names,
        /// and each set has its own unit string.
        /// </summary>
        public string StdVolumeSM3Unit { get; set; }
        public string StdVolumeSM3Stream1 { get; set; }
        public string StdVolumeSM3Stream2 { get; set; }
        public string StdVolumeSM3Station { get; set; }
        public string StdVolumeBBLUnit { get; set; }
        public string StdVolumeBBLStream1 { get; set; }
        public string StdVolumeBBLStream2 { get; set; }
        public string StdVolumeBBLStation { get; set; }
        public string GrossVolumeM3Unit { get; set; }
        public string GrossVolumeM3Stream1 { get; set; }
        public string GrossVolumeM3Stream2 { get; set; }
        public string GrossVolumeM3Station { get; set; }
    }

    /// <summary>
    /// The numeric form of ExtractedFlowWeightedData. Units stay strings while values become
    /// nullable decimals, so an absent reading is null rather than zero.
    /// </summary>
    public class FlowWeightedData
    {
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
        public string StdVolumeUnit { get; set; }
        public decimal? StdVolumeStream1 { get; set; }
        public decimal? StdVolumeStream2 { get; set; }
        public decimal? StdVolumeStation { get; set; }
        public string TurbineFrequencyUnit { get; set; }
        public decimal? TurbineFrequencyStream1 { get; set; }
        public decimal? TurbineFrequencyStream2 { get; set; }
        public decimal? TurbineFrequencyStation { get; set; }
    }

    /// <summary>
    /// Same shape as ExtractedFlowWeightedDataSection but with decimal values. Both nested days are
    /// created on construction, so a new section holds two blocks whose values are all null.
    /// </summary>
    public class FlowWeightedDataSection
    {
        public FlowWeightedData CurrentDay { get; set; } = new FlowWeightedData();
        public FlowWeightedData PreviousDay { get; set; } = new FlowWeightedData();
        public string DailyAverageUnit { get; set; }
        public decimal? DailyAverageStream1 { get; set; }
        public decimal? DailyAverageStream2 { get; set; }
        public decimal? DailyAverageStation { get; set; }
        public string DailyMinimumUnit { get; set; }
        public decimal? DailyMinimumStream1 { get; set; }
        public decimal? DailyMinimumStream2 { get; set; }
        public decimal? DailyMinimumStation { get; set; }
        public string DailyMaximumUnit { get; set; }
        public decimal? DailyMaximumStream1 { get; set; }
        public decimal? DailyMaximumStream2 { get; set; }
        public decimal? DailyMaximumStation { get; set; }
    }

    /// <summary>
    /// Numeric totals per quantity: a unit, both streams, the station value, and a separate
    /// CalculatedStation value beside it, so two station figures can be held side by side.
    /// </summary>
    public class OilMeteringTotal
    {
        public string MassUnit { get; set; }
        public decimal? MassStream1 { get; set; }
        public decimal? MassStream2 { get; set; }
        public decimal? MassStation { get; set; }
        /// <summary>
        /// This is a separate field from MassStation, and nothing in this class derives one from
        /// the other. Setting the streams therefore leaves both station values unchanged; the same
        /// holds for the other three CalculatedStation properties.
        /// </summary>
        public decimal? MassCalculatedStation { get; set; }
        public string StdVolumeSM3Unit { get; set; }
        public decimal? StdVolumeSM3Stream1 { get; set; }
        public decimal? StdVolumeSM3Stream2 { get; set; }
        public decimal? StdVolumeSM3Station { get; set; }
        public decimal? StdVolumeSM3CalculatedStation { get; set; }
        public string StdVolumeBBLUnit { get; set; }
        public decimal? StdVolumeBBLStream1 { get; set; }
        public decimal? StdVolumeBBLStream2 { get; set; }
        public decimal? StdVolumeBBLStation { get; set; }
        public decimal? StdVolumeBBLCalculatedStation { get; set; }
        public string GrossVolumeM3Unit { get; set; }
        public decimal? GrossVolumeM3Stream1 { get; set; }
        public decimal? GrossVolumeM3Stream2 { get; set; }
        public decimal? GrossVolumeM3Station { get; set; }
        public decimal? GrossVolumeM3CalculatedStation { get; set; }
    }
}

/*
 * Plain data shapes for daily oil metering. DailyOilMetering carries a day's cumulative and daily
 * totals, current process data and flow-weighted data with real dates. DailyOilMeteringReport
 * carries the same sections in their Extracted* forms, together with the source FilePath and a
 * date kept as text. Both refer to a workspace file through an optional id. Neither holds
 * behaviour, and every nested section is created on construction, so a fresh object has no null
 * section unless a caller assigns one.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport
{
    /// <summary>
    /// Each measured quantity appears as a group: one unit string shared by the group, then a value
    /// for Stream1, for Stream2 and for the Station. All values are nullable, so a missing reading
    /// stays null rather than becoming zero.
    /// </summary>
    public class CurrentProcessData
    {
        /// <summary>
        /// Status is free text per stream, and no format is enforced here.
        /// </summary>
        public string? StatusStream1 { get; set; }
        public string? StatusStream2 { get; set; }

        public string? MassUnit { get; set; }
        public decimal? MassStream1 { get; set; }
        public decimal? MassStream2 { get; set; }
        public decimal? MassStation { get; set; }

        public string? StdVolumeUnit { get; set; }
        public decimal? StdVolumeStream1 { get; set; }
        public decimal? StdVolumeStream2 { get; set; }
        public decimal? StdVolumeStation { get; set; }

        public string? GrossVolumeUnit { get; set; }
        public decimal? GrossVolumeStream1 { get; set; }
        public decimal? GrossVolumeStream2 { get; set; }
        public decimal? GrossVolumeStation { get; set; }

        public string? PressureUnit { get; set; }
        public decimal? PressureStream1 { get; set; }
        public decimal? PressureStream2 { get; set; }
        public decimal? PressureStation { get; set; }

        public string? TemperatureUnit { get; set; }
        public decimal? TemperatureStream1 { get; set; }
        public decimal? TemperatureStream2 { get; set; }
        public decimal? TemperatureStation { get; set; }

        public string? MeterDensityUnit { get; set; }
        public decimal? MeterDensityStream1 { get; set; }
        public decimal? MeterDensityStream2 { get; set; }
        public decimal? MeterDensityStation { get; set; }

        public string? BaseDensityUnit { get; set; }
        public decimal? BaseDensityStream1 { get; set; }
        public decimal? BaseDensityStream2 { get; set; }
        public decimal? BaseDensityStation { get; set; }

        public string? KFactorUnit { get; set; }
        public decimal? KFactorStream1 { get; set; }
        public decimal? KFactorStream2 { get; set; }
        public decimal? KFactorStation { get; set; }

        public string? MFactorUnit { get; set; }
        public decimal? MFactorStream1 { get; set; }
        public decimal? MFactorStream2 { get; set; }
        public decimal? MFactorStation { get; set; }
    }
    public class DailyOilMetering
    {
        public DateTime Date { get; set; }
        public DateTime LastModifiedDate { get; set; }
        /// <summary>
        /// Nullable, so a metering record can exist without a linked workspace file.
        /// </summary>
        public Guid? DailyOilMeteringReportWorkspaceFileId { get; set; }

        public OilMeteringTotal CumulativeTotal { get; set; } = new OilMeteringTotal();
        public OilMeteringTotal DailyTotal { get; set; } = new OilMeteringTotal();
        public CurrentProcessData CurrentProcessData { get; set; } = new CurrentProcessData();
        public FlowWeightedDataSection FlowWeightedData { get; set; } = new FlowWeightedDataSection();
    }
    public class DailyOilMeteringReport
    {
        public string FilePath { get; set; }
        /// <summary>
        /// Kept as a string, unlike DailyOilMetering.Date, so this type does no date validation of
        /// its own.
        /// </summary>
        public string Date { get; set; }
        public Guid? DailyOilMeteringReportWorkspaceFileId { get; set; }
        public ExtractedOilMeteringTotal CumulativeTotals { get; set; } = new ExtractedOilMeteringTotal();
        public ExtractedOilMeteringTotal DailyTotals { get; set; } = new ExtractedOilMeteringTotal();
        public ExtractedCurrentProcessData CurrentProcessData { get; set; } = new ExtractedCurrentProcessData();
        public ExtractedFlowWeightedDataSection FlowWeightedData { get; set; } = new ExtractedFlowWeightedDataSection();
    }
}

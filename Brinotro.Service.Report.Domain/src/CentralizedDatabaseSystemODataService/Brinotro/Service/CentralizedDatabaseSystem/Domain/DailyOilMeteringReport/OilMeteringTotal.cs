/*
 * Holds one metering total as four groups (Mass, StdVolumeSM3, StdVolumeBBL and GrossVolumeM3),
 * each a unit string with nullable Stream1, Stream2, Station and CalculatedStation decimals.
 * DailyOilMetering uses this shape for both CumulativeTotal and DailyTotal.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.OilMeteringTotal; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyOilMeteringReport/DailyOilMeteringReport.Sections.cs).
    /// </summary>
    public partial class OilMeteringTotal : global::Microsoft.OData.Client.BaseEntityType
    {
        public string MassUnit { get; set; }
        public decimal? MassStream1 { get; set; }
        public decimal? MassStream2 { get; set; }
        public decimal? MassStation { get; set; }
        /// <summary>
        /// Station and CalculatedStation are separate properties with no link in this class; both
        /// arrive from the service, so a difference between them is data, not a client calculation.
        /// </summary>
        public decimal? MassCalculatedStation { get; set; }
        public string StdVolumeSM3Unit { get; set; }
        public decimal? StdVolumeSM3Stream1 { get; set; }
        public decimal? StdVolumeSM3Stream2 { get; set; }
        public decimal? StdVolumeSM3Station { get; set; }
        public decimal? StdVolumeSM3CalculatedStation { get; set; }
        /// <summary>
        /// The BBL group is its own property set and is not converted from the SM3 group.
        /// </summary>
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

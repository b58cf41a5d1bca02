/*
 * Holds one dated row of Layang gas metering readings with the same properties as HelangGasRaw.
 * Keeping it a separate type lets the monthly report hold Layang rows in their own LayangGasRaws
 * collection. Like the other raw rows it has no Key attribute or Id, so the client has no key to
 * track it by.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport.LayangGasRaw; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/HelangLayangMeteringMonthlyReport/LayangGasRaw.cs).
    /// </summary>
    public partial class LayangGasRaw : global::Microsoft.OData.Client.BaseEntityType
    {
        public global::System.DateTimeOffset Date { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Nullable decimals keep a missing reading as null, distinct from a measured zero.
        /// ConversionCheck_ScfSm3 is stored as sent and is not recomputed from the two volume
        /// properties.
        /// </summary>
        public decimal? Mass_Tonnes { get; set; }
        public decimal? StandardVolume_KSM3 { get; set; }
        public decimal? StandardVolume_MMSCF { get; set; }
        public decimal? Energy_GJ { get; set; }
        public decimal? BaseDensity_KgSm3 { get; set; }
        public decimal? WaterContent_ppmV { get; set; }
        public decimal? Mass_NetKg { get; set; }
        public decimal? Fuel_MMSCF { get; set; }
        public decimal? Vent_MMSCF { get; set; }
        public decimal? ConversionCheck_ScfSm3 { get; set; }
        public decimal? Density_KgSm3 { get; set; }
        public decimal? GHV_MJKG { get; set; }
        public decimal? CompositionC1 { get; set; }
        public decimal? CompositionC2 { get; set; }
        public decimal? CompositionC3 { get; set; }
        public decimal? CompositionIC4 { get; set; }
        public decimal? CompositionNC4 { get; set; }
        public decimal? CompositionIC5 { get; set; }
        public decimal? CompositionNC5 { get; set; }
        public decimal? CompositionC6 { get; set; }
        public decimal? CompositionCO2 { get; set; }
        public decimal? CompositionN2 { get; set; }
        public decimal? CompositionH2S { get; set; }
    }
}

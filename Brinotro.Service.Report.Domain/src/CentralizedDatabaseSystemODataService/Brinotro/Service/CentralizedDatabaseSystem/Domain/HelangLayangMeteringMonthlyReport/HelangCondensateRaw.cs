/*
 * Holds one dated row of condensate metering readings: a status string, mass, volume, density and
 * water figures, and a per-component composition. It has no Key attribute and no Id property, so
 * the client has no key to track a row by. In the shown code, rows are reached through
 * MonthlyHelangLayangMeteringReport.HelangCondensateRaws.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.HelangLayangMeteringMonthlyReport.HelangCondensateRaw; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/HelangLayangMeteringMonthlyReport/HelangCondensateRaw.cs).
    /// </summary>
    public partial class HelangCondensateRaw : global::Microsoft.OData.Client.BaseEntityType
    {
        public global::System.DateTimeOffset Date { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Each reading is a nullable decimal, so an unreported value stays null instead of reading
        /// as zero. Paired units such as Sm3 and bbl are stored as received, and nothing here
        /// converts one into the other.
        /// </summary>
        public decimal? Mass_Tonnes { get; set; }
        public decimal? StandardVolume_Sm3 { get; set; }
        public decimal? StandardVolume_bbl { get; set; }
        public decimal? BaseDensity_KgSm3 { get; set; }
        public decimal? WaterContent_ppmWt { get; set; }
        public decimal? Mass_Kg { get; set; }
        public decimal? ConversionCheck_BBLSM3 { get; set; }
        public decimal? Density_KgSm3 { get; set; }
        public decimal? CGR_BBLMMSCF { get; set; }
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

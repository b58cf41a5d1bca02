/*
 * Declares the client-side record for one day's totals, split into two component groups, C1C4 and
 * C5Plus. Each group is given in several units and for 4601, 4602 and Station. Besides the Id key
 * and calendar Date, it carries an optional Guid that refers to a workspace file.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportTotalCompositionCalculation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyReportSummaryReports/DailySummaryReportTotalCompositionCalculation.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailySummaryReportTotalCompositionCalculation : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public global::Microsoft.OData.Edm.Date Date { get; set; }
        /// <summary>
        /// Nullable, so a record can exist with no workspace file reference. The client only holds
        /// the Guid; it does no lookup and no existence check.
        /// </summary>
        public global::System.Guid? DailyReportSummaryReportWorkspaceFileId { get; set; }
        /// <summary>
        /// C1C4 appears in five units (Tonne, GJ, MMBtu, kSm3, MMscf). Each unit is a separately
        /// stored nullable value, not one derived from another on the client.
        /// </summary>
        public decimal? C1C4_Tonne_4601 { get; set; }
        public decimal? C1C4_Tonne_4602 { get; set; }
        public decimal? C1C4_Tonne_Station { get; set; }
        public decimal? C1C4_GJ_4601 { get; set; }
        public decimal? C1C4_GJ_4602 { get; set; }
        public decimal? C1C4_GJ_Station { get; set; }
        public decimal? C1C4_MMBtu_4601 { get; set; }
        public decimal? C1C4_MMBtu_4602 { get; set; }
        public decimal? C1C4_MMBtu_Station { get; set; }
        public decimal? C1C4_kSm3_4601 { get; set; }
        public decimal? C1C4_kSm3_4602 { get; set; }
        public decimal? C1C4_kSm3_Station { get; set; }
        public decimal? C1C4_MMscf_4601 { get; set; }
        public decimal? C1C4_MMscf_4602 { get; set; }
        public decimal? C1C4_MMscf_Station { get; set; }
        /// <summary>
        /// C5Plus has only three units (Tonne, kSm3, Stb), so it has no energy counterpart to the
        /// C1C4 GJ and MMBtu values.
        /// </summary>
        public decimal? C5Plus_Tonne_4601 { get; set; }
        public decimal? C5Plus_Tonne_4602 { get; set; }
        public decimal? C5Plus_Tonne_Station { get; set; }
        public decimal? C5Plus_kSm3_4601 { get; set; }
        public decimal? C5Plus_kSm3_4602 { get; set; }
        public decimal? C5Plus_kSm3_Station { get; set; }
        public decimal? C5Plus_Stb_4601 { get; set; }
        public decimal? C5Plus_Stb_4602 { get; set; }
        public decimal? C5Plus_Stb_Station { get; set; }
        /// <summary>
        /// A plain long carried like any other scalar.
        /// </summary>
        public long xmin { get; set; }
    }
}

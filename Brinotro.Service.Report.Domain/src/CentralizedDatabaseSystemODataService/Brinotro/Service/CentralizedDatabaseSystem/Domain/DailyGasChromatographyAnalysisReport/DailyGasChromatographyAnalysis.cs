/*
 * Groups one day's gas chromatography analysis: a date, a last-modified stamp, an optional
 * workspace file id and three StreamData blocks, one per stream. It declares no key, and
 * DailyHIPFiscalMeteringReport reaches it through its DailyGasChromatographyAnalysis property.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport.DailyGasChromatographyAnalysis; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyGasChromatographyAnalysisReport/DailyGasChromatographyAnalysis.cs).
    /// </summary>
    public partial class DailyGasChromatographyAnalysis : global::Microsoft.OData.Client.BaseEntityType
    {
        public global::System.DateTimeOffset Date { get; set; }
        public global::System.DateTimeOffset LastModifiedDate { get; set; }
        /// <summary>
        /// This id is nullable, so a record with no linked workspace file holds null here.
        /// </summary>
        public global::System.Guid? DailyGasChromatographyAnalysisReportWorkspaceFileId { get; set; }
        /// <summary>
        /// Stream1 to Stream3 share the StreamData type, and any of the three may be null when the
        /// payload omits it.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport.StreamData Stream1 { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport.StreamData Stream2 { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport.StreamData Stream3 { get; set; }
    }
}

/*
 * Holds one daily oil metering record as an OData client entity: two dates, an optional workspace
 * file id, and four nested sections (two OilMeteringTotal values, one CurrentProcessData and one
 * FlowWeightedDataSection). Every member is a plain auto-property, so values come from
 * materialization or caller assignment and nothing is derived here.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.DailyOilMetering; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyOilMeteringReport/DailyOilMeteringReport.cs).
    /// </summary>
    public partial class DailyOilMetering : global::Microsoft.OData.Client.BaseEntityType
    {
        public global::System.DateTimeOffset Date { get; set; }
        public global::System.DateTimeOffset LastModifiedDate { get; set; }
        /// <summary>
        /// Nullable Guid: null means no file id was supplied, so test HasValue before use.
        /// </summary>
        public global::System.Guid? DailyOilMeteringReportWorkspaceFileId { get; set; }
        /// <summary>
        /// CumulativeTotal and DailyTotal share the OilMeteringTotal shape, and each reference is
        /// null until it is set.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.OilMeteringTotal CumulativeTotal { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.OilMeteringTotal DailyTotal { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.CurrentProcessData CurrentProcessData { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.FlowWeightedDataSection FlowWeightedData { get; set; }
    }
}

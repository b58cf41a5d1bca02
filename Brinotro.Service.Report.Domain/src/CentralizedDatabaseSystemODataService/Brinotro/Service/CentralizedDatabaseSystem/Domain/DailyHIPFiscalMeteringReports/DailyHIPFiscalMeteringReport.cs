/*
 * Represents one revision of a daily HIP fiscal metering report, keyed by Id. It ties together the
 * day's gas metering, mass component data, oil metering and gas chromatography sections with
 * approval, evaluation, status, remark and revision details. It can also point at an approved HIP
 * lab report, both by id and by navigation.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports.DailyHIPFiscalMeteringReport; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyHIPFiscalMeteringReports/DailyHIPFiscalMeteringReport.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyHIPFiscalMeteringReport : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.HIPMeteringReportApproval Approval { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.Evaluation Evaluation { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Date is an Edm.Date, a calendar day with no time or offset, unlike the DateTimeOffset
        /// dates in its sections.
        /// </summary>
        public global::Microsoft.OData.Edm.Date Date { get; set; }
        public int Revision { get; set; }
        public global::System.DateTimeOffset LastUpdatedDateTime { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports.DailyHIPFiscalMeteringReportStatus Status { get; set; }
        /// <summary>
        /// IsLatest is a plain flag from the service, and nothing in this class checks it against
        /// Revision.
        /// </summary>
        public bool IsLatest { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.DailyGasMetering DailyGasMetering { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentDataSection DailyMassComponentData { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.DailyOilMetering DailyOilMetering { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport.DailyGasChromatographyAnalysis DailyGasChromatographyAnalysis { get; set; }
        /// <summary>
        /// ApprovedHIPLabReportId is nullable and sits beside the ApprovedHIPLabReport navigation.
        /// The navigation stays null unless the query expands or loads it, while the id arrives
        /// with the entity itself.
        /// </summary>
        public long? ApprovedHIPLabReportId { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports.HIPLabReport ApprovedHIPLabReport { get; set; }
    }
}

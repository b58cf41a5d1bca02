/*
 * Carries a CDS evaluation's review state and the workspace file ids of the daily HIP metering
 * workbooks. The ids are written back to CDS after generation.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.Evaluation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Approvals/Evaluation.cs).
    /// </summary>
    public partial class Evaluation : global::Microsoft.OData.Client.BaseEntityType
    {
        public global::System.DateTimeOffset LastEvaluateDateTime { get; set; }
        /// <summary>
        /// Initialised to empty collections, so a new instance never holds null lists.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<string> ReviewedBy { get; set; } = new global::System.Collections.ObjectModel.Collection<string>();
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.RevisionRemark> Remark { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.RevisionRemark>();
        /// <summary>
        /// These names match the keys ProcessHIPFiscalMeteringReportAsync builds from template
        /// names. For example, "HIPGasMeteringReportTemplate.xlsx" gives
        /// HIPGasMeteringReportWorkspaceFileId. A renamed template needs a matching property, and
        /// null means no file was stored.
        /// </summary>
        public global::System.Guid? HIPMeteringFiscalReportWorkspaceFileId { get; set; }
        public global::System.Guid? HIPGasMeteringReportWorkspaceFileId { get; set; }
        public global::System.Guid? HIPCondensateMeteringReportWorkspaceFileId { get; set; }
    }
}

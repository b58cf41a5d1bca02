namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.Approval; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Approvals/Approval.cs).
    /// </summary>
    public partial class Approval : global::Microsoft.OData.Client.BaseEntityType
    {
        public global::System.Guid ReportReferenceId { get; set; }
        public string ApprovedBy { get; set; }
        public string Remark { get; set; }
        public string ApproverPosition { get; set; }
        public global::System.DateTimeOffset ApprovedDateTime { get; set; }
        public string FileName { get; set; }
        public int Revision { get; set; }
        public bool IsRejected { get; set; }
    }
}

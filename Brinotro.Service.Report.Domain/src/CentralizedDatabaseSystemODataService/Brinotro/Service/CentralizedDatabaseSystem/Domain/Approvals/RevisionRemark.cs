namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals.RevisionRemark; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Approvals/RevisionRemark.cs).
    /// </summary>
    public partial class RevisionRemark : global::Microsoft.OData.Client.BaseEntityType
    {
        public int Revision { get; set; }
        public global::System.Collections.ObjectModel.Collection<string> Remarks { get; set; } = new global::System.Collections.ObjectModel.Collection<string>();
    }
}

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.OperationManagerApprovals
{
    /// <summary>
    /// Client proxy type for the EPRF entity Brinotro.Service.EPRF.Domain.OperationManagerApprovals.OperationManagerApproval; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.EPRF.Domain/src/OperationManagerApprovals/OperationManagerApproval.cs).
    /// </summary>
    public partial class OperationManagerApproval : global::Microsoft.OData.Client.BaseEntityType
    {
        public string OperationManagerComment { get; set; }
        public string Signature { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PersonInCharge PersonInCharge { get; set; }
    }
}

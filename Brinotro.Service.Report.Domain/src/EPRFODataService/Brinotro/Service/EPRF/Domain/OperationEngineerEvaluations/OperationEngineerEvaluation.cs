namespace EPRFODataService.Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations
{
    /// <summary>
    /// Client proxy type for the EPRF entity Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations.OperationEngineerEvaluation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.EPRF.Domain/src/OperationEngineerEvaluations/OperationEngineerEvaluation.cs).
    /// </summary>
    public partial class OperationEngineerEvaluation : global::Microsoft.OData.Client.BaseEntityType
    {
        public string OperationEngineerComment { get; set; }
        public string Signature { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PersonInCharge PersonInCharge { get; set; }
    }
}

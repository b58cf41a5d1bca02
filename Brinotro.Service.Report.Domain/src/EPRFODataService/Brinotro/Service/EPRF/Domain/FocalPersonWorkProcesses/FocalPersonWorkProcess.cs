namespace EPRFODataService.Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses
{
    /// <summary>
    /// Client proxy type for the EPRF entity Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses.FocalPersonWorkProcess; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.EPRF.Domain/src/FocalPersonWorkProcesses/FocalPersonWorkProcess.cs).
    /// </summary>
    public partial class FocalPersonWorkProcess : global::Microsoft.OData.Client.BaseEntityType
    {
        public string FocalPersonComment { get; set; }
        public string Signature { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PersonInCharge PersonInCharge { get; set; }
    }
}

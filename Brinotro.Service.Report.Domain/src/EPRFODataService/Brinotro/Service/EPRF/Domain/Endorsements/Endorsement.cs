namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Endorsements
{
    /// <summary>
    /// Client proxy type for the EPRF entity Brinotro.Service.EPRF.Domain.Endorsements.Endorsement; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.EPRF.Domain/src/Endorsements/Endorsement.cs).
    /// </summary>
    public partial class Endorsement : global::Microsoft.OData.Client.BaseEntityType
    {
        public string OIMComment { get; set; }
        public string Signature { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PersonInCharge PersonInCharge { get; set; }
    }
}

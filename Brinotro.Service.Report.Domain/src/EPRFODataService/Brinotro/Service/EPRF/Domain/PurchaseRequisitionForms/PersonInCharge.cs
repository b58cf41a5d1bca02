namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    /// <summary>
    /// Client proxy type for the EPRF entity Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PersonInCharge; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.EPRF.Domain/src/PurchaseRequisitionForms/PersonInCharge.cs).
    /// </summary>
    public partial class PersonInCharge : global::Microsoft.OData.Client.BaseEntityType
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string DepartmentCode { get; set; }
    }
}

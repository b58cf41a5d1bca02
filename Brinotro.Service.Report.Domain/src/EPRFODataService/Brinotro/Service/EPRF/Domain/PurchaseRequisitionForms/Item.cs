namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    /// <summary>
    /// Client proxy type for the EPRF entity Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.Item; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.EPRF.Domain/src/PurchaseRequisitionForms/Item.cs).
    /// </summary>
    public partial class Item : global::Microsoft.OData.Client.BaseEntityType
    {
        public string Description { get; set; }
        public int Quantity { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.UnitOfMeasure UnitOfMeasure { get; set; }
        public string MaximoPurchaseOrderNumber { get; set; }
        public string MaximoPurchaseOrderStatus { get; set; }
        public global::System.DateTimeOffset? MaximoPurchaseOrderStatusCompleteTime { get; set; }
        public global::System.DateTimeOffset? TargetDeliveryDateTime { get; set; }
        public global::System.DateTimeOffset? LastNotificationTime { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PersonInCharge PersonInCharge { get; set; }
        public bool IsItemReceived { get; set; }
        public global::System.DateTimeOffset? ItemReceivedDateTime { get; set; }
    }
}

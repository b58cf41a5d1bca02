/*
 * One purchased line of a form, with its Maximo order state, delivery target, receipt and the
 * person in charge.
 */
namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    public class Item
    {
        public string Description { get; set; }

        public int Quantity { get; set; }

        public UnitOfMeasure UnitOfMeasure { get; set; }

        public string MaximoPurchaseOrderNumber { get; set; }

        /// <summary>
        /// The form handler compares this case-insensitively against COMPLETE to decide whether the
        /// form is delivered.
        /// </summary>
        public string MaximoPurchaseOrderStatus { get; set; }

        public DateTimeOffset? MaximoPurchaseOrderStatusCompleteTime { get; set; }

        public DateTimeOffset? TargetDeliveryDateTime { get; set; }

        public DateTimeOffset? LastNotificationTime { get; set; }

        public PersonInCharge PersonInCharge { get; set; }

        public bool IsItemReceived { get; set; }

        public DateTimeOffset? ItemReceivedDateTime { get; set; }
    }
}

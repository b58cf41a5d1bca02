/*
 * Four field types numbered 0 to 3 in order, ending with Others.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    public enum FieldType
    {
        HIP,
        LWP,
        FPSO,
        Others
    }

}

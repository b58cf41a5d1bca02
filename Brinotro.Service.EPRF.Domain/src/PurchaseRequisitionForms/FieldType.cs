/*
 * Field categories, with Others covering anything outside the named three.
 */
namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

public enum FieldType
{
    HIP,
    LWP,
    FPSO,
    Others
}

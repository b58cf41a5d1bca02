/*
 * Contact and department for an item; the department code feeds form-level department indexing.
 */
namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    public class PersonInCharge
    {
        public string Name { get; set; }

        public string Email { get; set; }
        
        public string DepartmentCode { get; set; }
    }
}

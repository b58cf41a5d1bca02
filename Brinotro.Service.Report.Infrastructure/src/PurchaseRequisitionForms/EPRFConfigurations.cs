/*
 * Options whose Url is the address EPRFUnitOfWork's OData client connects to.
 */
namespace Brinotro.Service.Report.Infrastructure.PurchaseRequisitionForms
{
    public class EPRFConfigurations
    {
        public string Url { get; set; }
    }
}

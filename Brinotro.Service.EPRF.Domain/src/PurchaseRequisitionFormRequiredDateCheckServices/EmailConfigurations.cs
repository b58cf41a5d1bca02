/*
 * Settings object carrying a single email redirection link value.
 */
namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionFormRequiredDateCheckServices
{
    public class EmailConfigurations
    {
        public string EmailRedirectionLink { get; set; }
    }
}

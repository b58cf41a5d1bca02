/*
 * Carries two base URL strings; both are settable and null until assigned.
 */
namespace Brinotro.Service.ActionCentre.Domain.Configurations
{
    public class BaseUrlConfiguration
    {
        public string CDSBaseUrl { get; set; }

        public string EPRFBaseUrl { get; set; }
    }
}

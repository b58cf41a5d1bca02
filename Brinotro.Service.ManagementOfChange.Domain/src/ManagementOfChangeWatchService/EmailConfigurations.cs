/*
 * Carries an e-mail redirection link and a recipient array that starts empty rather than null.
 */
namespace Brinotro.Service.ManagementOfChange.Domain.ManagementOfChangeWatchService
{
    public class EmailConfigurations
    {
        public string EmailRedirectionLink { get; set; }
        public string[] Receipients { get; set; } = System.Array.Empty<string>();
    }
}

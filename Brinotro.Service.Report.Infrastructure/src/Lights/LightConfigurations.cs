/*
 * Options whose Url is the address LightUnitOfWork's OData client connects to.
 */
namespace Brinotro.Service.Report.Infrastructure.Lights
{
    public class LightConfigurations
    {
        public string Url { get; set; }
    }
}

/*
 * Maps each template key to a list of strings, bound from configuration.
 */
using System.Collections.Generic;

namespace Brinotro.Service.Report.Domain.Configurations
{
    public class ReportTemplateConfigurations
    {
        public Dictionary<string, List<string>> Templates { get; set; }
    }
}

/*
 * Utility section of a report entry, holding one string reading per property with no conversion;
 * values keep whatever text was extracted and are null until set.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;

public class Utility
{
    public string HypochlorinatorA { get; set; }

    public string HypochlorinatorB { get; set; }

    public string P5300 { get; set; }

    public string P5310 { get; set; }

    public string A5260 { get; set; }

    public string P4100 { get; set; }

    public string P4105 { get; set; }

    public string P4110 { get; set; }

    public string P4115 { get; set; }

    public string P4120 { get; set; }

    public string A5400 { get; set; }

    public string A5430 { get; set; }
}

/*
 * One zone's share of a well: a split ratio and gas, CGR, condensate and water values, all stored
 * as strings.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport;

public class WellProductionZone
{
    public string Name { get; set; }
    public string SplitRatio { get; set; }
    public string Gas { get; set; }
    public string CGR { get; set; }
    public string Condensate { get; set; }
    public string Water { get; set; }
}

/*
 * Describes one well on one date: its zone, its A/B coefficient pairs for gas, condensate and
 * water, and its per-zone breakdown. All of these values are held as text.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport;

public class WellProduction
{
    public string Date { get; set; }
    public string WellName { get; set; }
    public string ProductionZoneName { get; set; }
    public string CoefficientGasA { get; set; }
    public string CoefficientGasB { get; set; }
    public string CoefficientCondensateA { get; set; }
    public string CoefficientCondensateB { get; set; }
    public string CoefficientWaterA { get; set; }
    public string CoefficientWaterB { get; set; }
    /// <summary>
    /// This starts as an empty list, so a new instance can be enumerated without a null check
    /// unless a caller assigns null.
    /// </summary>
    public ICollection<WellProductionZone> ProductionZones { get; set; } = new List<WellProductionZone>();
}

/*
 * Holds one production zone's split ratios, plus its monthly and cumulative gas, condensate and
 * water figures and its monthly ratios. Every value is a string, so any arithmetic needs parsing
 * first.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport;

public class ReservoirWellZoneProduction
{
    /// <summary>
    /// This is the key naming the zone. Nothing here checks that it is unique or matches a zone
    /// defined elsewhere.
    /// </summary>
    public string ProductionZone { get; set; }
    public string SplitRatioGas { get; set; }
    public string SplitRatioCondensate { get; set; }
    public string MonthlyProductionGas { get; set; }
    public string MonthlyProductionCondensate { get; set; }
    public string MonthlyProductionWater { get; set; }
    public string MonthlyProductionCGR { get; set; }
    public string MonthlyProductionWGR { get; set; }
    public string MonthlyProductionWaterCut{ get; set; }
    public string CumulativeProductionGas{ get; set; }
    public string CumulativeProductionCondensate{ get; set; }
    public string CumulativeProductionWater { get; set; }
}

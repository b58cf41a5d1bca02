/*
 * Production figures as extracted text; the processing service converts the daily gas, oil, water,
 * flare and fuel-gas values to decimals.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOHelangDailyReport;

public class ProductionFigure
{
    public string DailyGasExport { get; set; }
    public string DailyCrudeOil { get; set; }
    public string DailyProducedWaterProcess { get; set; }
    public string DailyGasToFlare { get; set; }
    public string DailyFuelGasConsumption { get; set; }
    public string MoistureContent { get; set; }
}

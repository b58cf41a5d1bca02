/*
 * Production and trending section of a report entry. Every reading is stored as a string, so
 * numeric-looking values stay as extracted text and any conversion must happen where they are
 * consumed.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;

public class ProductionAndTrending
{
    public string GasExportGPDSPlan { get; set; }

    public string TotalHelangGasExport { get; set; }

    public string HelangCondesateExport { get; set; }

    public string TotalHelangAndFPSOGasExport { get; set; }

    public string WaterInDewPoint { get; set; }

    public string TotalFuelGasConsumption { get; set; }

    public string HPGasVent { get; set; }

    public string LPGasVent { get; set; }

    public string OilInWaterOnlineAnalyzerReading { get; set; }

    public string ProducedWater24hrsReading { get; set; }

    /// <summary>
    /// The percentage and PPM readings are separate strings; neither is derived from the other
    /// here.
    /// </summary>
    public string WaterInCondensatePercentage { get; set; }

    public string WaterInCondensatePPM { get; set; }

    public string HIPCrudeToFPSO { get; set; }

    public string LWPCrudeToFPSO { get; set; }

    public string CumulativeHIPCondyDivertToFPSO { get; set; }

    public string TrunkLinePressure { get; set; }
}

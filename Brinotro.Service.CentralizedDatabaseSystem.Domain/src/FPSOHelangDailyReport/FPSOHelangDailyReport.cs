namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOHelangDailyReport;

/// <summary>
/// Parsed FPSO Helang daily report as the document extractor publishes it (routing key
/// "FPSOHelangDailyReport"); every figure arrives as text and is converted on save.
/// </summary>
public class FPSOHelangDailyReport
{
    public string FilePath { get; set; }
    public string Date { get; set; }
    public HealthSafetyEnvironment HealthSafetyEnvironment { get; set; }
    public ProductionFigure ProductionFigure { get; set; }
    public ProductGas ProductGas { get; set; }
}

/// <summary>
/// HSE section of the report: persons on board and the weather.
/// </summary>
public class HealthSafetyEnvironment
{
    public string TotalFPSOHelangPOB { get; set; }
    public string Weather { get; set; }
    public string WindSpeed { get; set; }
    public string WindDirection { get; set; }
    public string WaveHeight { get; set; }
    public string Visibility { get; set; }
}

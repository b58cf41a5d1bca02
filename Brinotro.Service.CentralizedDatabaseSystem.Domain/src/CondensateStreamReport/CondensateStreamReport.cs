namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateStreamReport;

/// <summary>
/// Parsed daily condensate stream metering report as the document extractor publishes it (routing key
/// "CondensateStreamReport"); the figures arrive as text. Counterpart of the gas stream totals of
/// DailyGasMeteringReport.
/// </summary>
public class CondensateStreamReport
{
    public string FilePath { get; set; }
    public string Date { get; set; }
    public string StdVolC1C4 { get; set; }
    public string EnergyC1C4Mbtu { get; set; }
    public string LiqStdVolC5PlusBbl { get; set; }
}

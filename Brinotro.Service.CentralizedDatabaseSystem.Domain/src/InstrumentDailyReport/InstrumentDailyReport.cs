/*
 * A plain holder for one instrument daily report, keeping every field, including its source file
 * path and date, as a string.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.InstrumentDailyReport;

public class InstrumentDailyReport
{
    public string FilePath { get; set; }
    public string Date { get; set; }
    public string GasContent { get; set; }
    public string CondyContent { get; set; }

    public string DCS_FGS_ASD_Communication { get; set; }

    public string LWP { get; set; }
}

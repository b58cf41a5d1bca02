/*
 * Carries one process daily report: its file path, date and message identifier as text. Its two
 * sample sections are constructed empty, so a new report never starts with them null.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ProcessDailyReport
{
    public class ProcessDailyReport
    {
        public string? FilePath { get; set; }
        public string? Date { get; set; }
        public string? MessageIdentifier { get; set; }
        public SayboltColour SayboltColour { get; set; } = new SayboltColour();
        public CoolingMediumSampling CoolingMediumSampling { get; set; } = new CoolingMediumSampling();
    }
}

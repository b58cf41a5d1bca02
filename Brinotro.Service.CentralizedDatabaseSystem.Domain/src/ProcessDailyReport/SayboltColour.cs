/*
 * Holds the two readings, CondyStream1 and CondyStream2, as raw strings.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ProcessDailyReport
{
    public class SayboltColour
    {
        public string CondyStream1 { get; set; }
        public string CondyStream2 { get; set; }
    }
}

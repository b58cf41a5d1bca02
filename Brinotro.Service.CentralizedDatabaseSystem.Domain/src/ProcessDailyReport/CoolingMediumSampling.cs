/*
 * Holds the cooling medium sample readings of a process daily report, each kept as optional text
 * with no parsing or checks.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ProcessDailyReport
{
    public class CoolingMediumSampling
    {
        public string? SalinityQT_6901 { get; set; }
        public string? PH_InnoproGH855 { get; set; }
        public string? NitriteNALCO_8338 { get; set; }
        public string? IronCount { get; set; }
        public string? S_6970_DP { get; set; }
    }
}

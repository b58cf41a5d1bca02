/*
 * Plain data holders for a lab daily report read from a file: each report keeps its file path and
 * a set of daily details, and each detail groups a date, an inlet separator API reading, cargo
 * tank readings and a message identifier, all as raw strings.
 */
using System.Collections.Generic;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOLabDailyReport
{
    public class FPSOLabDailyReport
    {
        public string? FilePath { get; set; }
        /// <summary>
        /// Collections and nested objects start out empty, not null, so code that fills or reads
        /// them needs no null checks.
        /// </summary>
        public ICollection<FPSOLabDailyReportDetail> FPSOLabDailyReportDetails { get; set; } = new List<FPSOLabDailyReportDetail>();
    }

    public class FPSOLabDailyReportDetail
    {
        public string? Date { get; set; }
        public FPSOCrudeAPIReading FPSOCrudeAPIReading { get; set; } = new();
        public List<CargoTank> CargoTanks { get; set; } = new();
        public string? MessageIdentifier { get; set; }
    }

    public class CargoTank
    {
        public string? COT_NO { get; set; }
        public string? COT_API { get; set; }
        public string? Remarks { get; set; }
    }

    public class FPSOCrudeAPIReading
    {
        public string? InletSep_API { get; set; }
    }
}

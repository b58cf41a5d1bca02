/*
 * Report model made of an optional file path and a list of detail rows, each holding one well's
 * daily values as nullable strings.
 */
using System.Collections.Generic;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport
{
    public class QAQCDailyProductionReport
    {
        public string? FilePath { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new report never has a null list.
        /// </summary>
        public List<QAQCDailyProductionReportDetail> QAQCDailyProductionReportDetails
        { get; set; } = new();
    }

    public class QAQCDailyProductionReportDetail
    {
        /// <summary>
        /// Every value, numbers included, stays a string, and nothing here converts or checks it.
        /// </summary>
        public string? Date { get; set; }
        public string? WellName { get; set; }
        public string? FTHP_psig { get; set; }
        public string? THT_degF { get; set; }
        public string? ChokePercentage { get; set; }
        public string? FlowingHours { get; set; }
    }
}

/*
 * Entity mapped to the dailygasmetering table, holding one day's typed metering figures with a
 * last-modified time and an optional workspace file id. Its nested sections hold the figures, and
 * the [ComplexType] ones become columns of this row.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    [Table("dailygasmetering")]
    public class DailyGasMetering
    {
        public DateTime Date { get; set; }
        
        public DateTime LastModifiedDate { get; set; }
        
        public Guid? DailyGasMeteringReportWorkspaceFileId { get; set; }

        /// <summary>
        /// The initializers create every section, so a new entity starts with all of them present.
        /// </summary>
        public GasMeteringTotal CumulativeTotal { get; set; } = new();

        public GasMeteringTotal DailyTotal { get; set; } = new();

        public BuyBackAdjustment BuyBackAdjustment { get; set; } = new();

        public CurrentProcessData CurrentProcessData { get; set; } = new();

        public FlowWeightedDataSection FlowWeightedData { get; set; } = new();
    }
}

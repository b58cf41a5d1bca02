/*
 * Holds one report in text form, with its source FilePath, the Date as a string and every section
 * as strings. It carries a mass component section that DailyGasMetering lacks, and its
 * initializers create all sections up front.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    public class DailyGasMeteringReport
    {
        public string FilePath { get; set; }

        public string Date { get; set; }
        
        public Guid? DailyGasMeteringReportWorkspaceFileId { get; set; }

        public ExtractedGasMeteringTotal CumulativeTotal { get; set; } = new ExtractedGasMeteringTotal();

        public ExtractedGasMeteringTotal DailyTotal { get; set; } = new ExtractedGasMeteringTotal();

        public ExtractedBuyBackAdjustment BuyBackAdjustment { get; set; } = new ExtractedBuyBackAdjustment();
    
        public ExtractedCurrentProcessData CurrentProcessData { get; set; } = new ExtractedCurrentProcessData();

        public ExtractedFlowWeightedDataSection FlowWeightedData { get; set; } = new ExtractedFlowWeightedDataSection();

        /// <summary>
        /// DailyGasMetering has no property to hold mass component values, so they exist only on
        /// this report class.
        /// </summary>
        public ExtractedMassComponentDataSection MassComponentData { get; set; } = new();
    }
}

/*
 * Typed counterpart of ExtractedFlowWeightedDataSection. It holds FlowWeightedData for the current
 * and previous day, plus daily average, minimum, maximum and C1C4Rate rows with nullable decimal
 * values. Unlike the other typed sections, it carries no [ComplexType] attribute.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    public class FlowWeightedDataSection
    {
        /// <summary>
        /// Both days are created by initializers, so a new section starts with each one present.
        /// </summary>
        public FlowWeightedData CurrentDay { get; set; } = new FlowWeightedData();

        public FlowWeightedData PreviousDay { get; set; } = new FlowWeightedData();

        // Daily Average
        public string DailyAverageUnit { get; set; }
        public decimal? DailyAverageStream1 { get; set; }
        public decimal? DailyAverageStream2 { get; set; }
        public decimal? DailyAverageStream3 { get; set; }
        public decimal? DailyAverageStation { get; set; }

        // Daily Minimum
        public string DailyMinimumUnit { get; set; }
        public decimal? DailyMinimumStream1 { get; set; }
        public decimal? DailyMinimumStream2 { get; set; }
        public decimal? DailyMinimumStream3 { get; set; }
        public decimal? DailyMinimumStation { get; set; }

        // Daily Maximum
        public string DailyMaximumUnit { get; set; }
        public decimal? DailyMaximumStream1 { get; set; }
        public decimal? DailyMaximumStream2 { get; set; }
        public decimal? DailyMaximumStream3 { get; set; }
        public decimal? DailyMaximumStation { get; set; }


        /// <summary>
        /// C1C4Rate keeps the same layout as the daily rows: one unit string and four nullable
        /// values.
        /// </summary>
        public string C1C4RateUnit { get; set; }

        public decimal? C1C4RateStream1 { get; set; }

        public decimal? C1C4RateStream2 { get; set; }

        public decimal? C1C4RateStream3 { get; set; }

        public decimal? C1C4RateStation { get; set; }
    }
}

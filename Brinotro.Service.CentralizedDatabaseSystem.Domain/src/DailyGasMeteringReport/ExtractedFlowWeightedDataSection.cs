/*
 * Groups the flow-weighted text data. It holds full ExtractedFlowWeightedData sets for the current
 * and previous day, plus daily average, minimum, maximum and C1C4Rate rows, each a unit with three
 * streams and a station. All values are strings, and FlowWeightedDataSection is its typed
 * counterpart.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    public class ExtractedFlowWeightedDataSection
    {
        /// <summary>
        /// Both day sets are created by initializers, so a new section starts with both days
        /// present.
        /// </summary>
        public ExtractedFlowWeightedData CurrentDay { get; set; } = new ExtractedFlowWeightedData();

        public ExtractedFlowWeightedData PreviousDay { get; set; } = new ExtractedFlowWeightedData();

        public string DailyAverageUnit { get; set; }
        public string DailyAverageStream1 { get; set; }
        public string DailyAverageStream2 { get; set; }
        public string DailyAverageStream3 { get; set; }
        public string DailyAverageStation { get; set; }

        public string DailyMinimumUnit { get; set; }
        public string DailyMinimumStream1 { get; set; }
        public string DailyMinimumStream2 { get; set; }
        public string DailyMinimumStream3 { get; set; }
        public string DailyMinimumStation { get; set; }

        public string DailyMaximumUnit { get; set; }
        public string DailyMaximumStream1 { get; set; }
        public string DailyMaximumStream2 { get; set; }
        public string DailyMaximumStream3 { get; set; }
        public string DailyMaximumStation { get; set; }

        /// <summary>
        /// The C1C4Rate row follows the same unit-plus-four-values layout as the daily rows above.
        /// </summary>
        public string C1C4RateUnit { get; set; }
        public string C1C4RateStream1 { get; set; }
        public string C1C4RateStream2 { get; set; }
        public string C1C4RateStream3 { get; set; }
        public string C1C4RateStation { get; set; }
    }
}

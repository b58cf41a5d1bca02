/*
 * Groups a day's flow-weighted figures: CurrentDay and PreviousDay each hold a full
 * FlowWeightedData, and three summary groups (daily average, minimum and maximum) each give a unit
 * string with Stream1, Stream2 and Station values. The class computes nothing, so the average,
 * minimum and maximum come from the service rather than from CurrentDay.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport
{
    /// <summary>
    /// Client proxy type for the CDS complex type Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.FlowWeightedDataSection; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyOilMeteringReport/DailyOilMeteringReport.Sections.cs).
    /// </summary>
    public partial class FlowWeightedDataSection : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Both day references start null and stay null if never set, so check them before reading
        /// nested values.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.FlowWeightedData CurrentDay { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport.FlowWeightedData PreviousDay { get; set; }
        public string DailyAverageUnit { get; set; }
        public decimal? DailyAverageStream1 { get; set; }
        public decimal? DailyAverageStream2 { get; set; }
        public decimal? DailyAverageStation { get; set; }
        public string DailyMinimumUnit { get; set; }
        public decimal? DailyMinimumStream1 { get; set; }
        public decimal? DailyMinimumStream2 { get; set; }
        public decimal? DailyMinimumStation { get; set; }
        public string DailyMaximumUnit { get; set; }
        public decimal? DailyMaximumStream1 { get; set; }
        public decimal? DailyMaximumStream2 { get; set; }
        public decimal? DailyMaximumStation { get; set; }
    }
}

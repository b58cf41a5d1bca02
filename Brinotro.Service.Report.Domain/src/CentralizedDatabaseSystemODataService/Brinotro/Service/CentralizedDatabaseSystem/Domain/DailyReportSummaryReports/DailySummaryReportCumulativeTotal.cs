/*
 * Represents one day's cumulative totals as an OData client entity keyed by Id, with gross volume,
 * metric and imperial standard volume, mass and energy, each given for _4601, _4602 and Station.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportCumulativeTotal; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyReportSummaryReports/DailySummaryReportCumulativeTotal.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailySummaryReportCumulativeTotal : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        /// <summary>
        /// Unlike the DateTimeOffset dates on other entities, this Edm.Date has no time of day or
        /// offset.
        /// </summary>
        public global::Microsoft.OData.Edm.Date Date { get; set; }
        public decimal? GrossVolume_4601 { get; set; }
        public decimal? GrossVolume_4602 { get; set; }
        public decimal? GrossVolume_Station { get; set; }
        public decimal? StandardVolume_Metric_4601 { get; set; }
        public decimal? StandardVolume_Metric_4602 { get; set; }
        public decimal? StandardVolume_Metric_Station { get; set; }
        public decimal? StandardVolume_Imperial_4601 { get; set; }
        public decimal? StandardVolume_Imperial_4602 { get; set; }
        public decimal? StandardVolume_Imperial_Station { get; set; }
        public decimal? Mass_4601 { get; set; }
        public decimal? Mass_4602 { get; set; }
        public decimal? Mass_Station { get; set; }
        /// <summary>
        /// Only these energy names carry a _GJ suffix, unlike DailySummaryReportFlowAverage, so
        /// code that maps both types by name must handle the difference.
        /// </summary>
        public decimal? Energy_4601_GJ { get; set; }
        public decimal? Energy_4602_GJ { get; set; }
        public decimal? Energy_Station_GJ { get; set; }
        public long xmin { get; set; }
    }
}

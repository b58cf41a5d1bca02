/*
 * Holds one day's flow-weighted averages as an OData client entity keyed by Id: differential
 * pressure, pressure, temperature, line density, base density and heating value, each for _4601,
 * _4602 and Station, eighteen nullable decimals in all. No value is derived here; a Station figure
 * comes from the service, and this type carries no weights for recomputing it from the two stream
 * values.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportFlowWeightedAverage; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyReportSummaryReports/DailySummaryReportFlowWeightedAverage.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailySummaryReportFlowWeightedAverage : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        /// <summary>
        /// A date-only Edm.Date with no time or offset.
        /// </summary>
        public global::Microsoft.OData.Edm.Date Date { get; set; }
        /// <summary>
        /// This type has no unit fields, so units do not travel with the values.
        /// </summary>
        public decimal? DifferentialPressure_4601 { get; set; }
        public decimal? DifferentialPressure_4602 { get; set; }
        public decimal? DifferentialPressure_Station { get; set; }
        public decimal? Pressure_4601 { get; set; }
        public decimal? Pressure_4602 { get; set; }
        public decimal? Pressure_Station { get; set; }
        public decimal? Temperature_4601 { get; set; }
        public decimal? Temperature_4602 { get; set; }
        public decimal? Temperature_Station { get; set; }
        public decimal? LineDensity_4601 { get; set; }
        public decimal? LineDensity_4602 { get; set; }
        public decimal? LineDensity_Station { get; set; }
        public decimal? BaseDensity_4601 { get; set; }
        public decimal? BaseDensity_4602 { get; set; }
        public decimal? BaseDensity_Station { get; set; }
        public decimal? HeatingValue_4601 { get; set; }
        public decimal? HeatingValue_4602 { get; set; }
        public decimal? HeatingValue_Station { get; set; }
        public long xmin { get; set; }
    }
}

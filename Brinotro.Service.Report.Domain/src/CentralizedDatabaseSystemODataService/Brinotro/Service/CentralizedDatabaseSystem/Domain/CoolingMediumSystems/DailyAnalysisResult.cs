/*
 * Holds one dated cooling-medium analysis record as the OData client sees it, keyed by Id and
 * linked back to its combined daily report. Most nullable decimal readings are paired with a
 * free-text range string, and Salinity is the only reading with no range partner.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems.DailyAnalysisResult; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/CoolingMediumSystems/DailyAnalysisResult.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyAnalysisResult : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        /// <summary>
        /// Readings are decimal?, so a value that is absent or null in the payload stays null and
        /// is not read as 0.
        /// </summary>
        public decimal? PhReading { get; set; }
        public string PhReadingRange { get; set; }
        public decimal? Iron { get; set; }
        public string IronRange { get; set; }
        public decimal? Salinity { get; set; }
        public decimal? Nitrite { get; set; }
        public string NitriteRange { get; set; }
        public decimal? CMFilterS6970 { get; set; }
        public string CMFilterS6970Range { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
    }
}

/*
 * Holds one de-oiler injection record as an OData client entity; the Key attribute makes Id its
 * identity, so the context tracks a single instance per Id. The readings are nullable and may
 * arrive empty, while Date is required. CombinedDailyReport is filled only when the response
 * carries the related report.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.DailyDeOilerInjection; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/ProducedWaterTreatmentSystems/DailyDeOilerInjection.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyDeOilerInjection : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public string InjectionPoint { get; set; }
        /// <summary>
        /// Non-nullable, so an instance built in code without setting it carries
        /// default(DateTimeOffset).
        /// </summary>
        public global::System.DateTimeOffset Date { get; set; }
        public string InjectionStatus { get; set; }
        public string Remark { get; set; }
        public decimal? TodayLevel { get; set; }
        public decimal? YesterdayLevel { get; set; }
        /// <summary>
        /// Stored as sent; nothing here derives it from TodayLevel and YesterdayLevel, so the three
        /// values can disagree.
        /// </summary>
        public decimal? LevelDrop { get; set; }
        public string PumpStroke { get; set; }
        public string PumpDischarge { get; set; }
        public int? TotalTank { get; set; }
        public int? Drums { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
    }
}

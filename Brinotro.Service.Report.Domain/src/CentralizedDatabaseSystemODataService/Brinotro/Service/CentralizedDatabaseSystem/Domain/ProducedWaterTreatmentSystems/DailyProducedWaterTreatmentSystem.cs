/*
 * Holds one daily status record for a produced water treatment system as an OData client entity
 * keyed by Id. It refers to its system in two ways: by the ProducedWaterTreatmentSystemName string
 * and by the ProducedWaterTreatmentSystem navigation, which is filled only when the response
 * includes it.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.DailyProducedWaterTreatmentSystem; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/ProducedWaterTreatmentSystems/DailyProducedWaterTreatmentSystem.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyProducedWaterTreatmentSystem : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        /// <summary>
        /// A plain copy of the name; this class does not keep it in step with
        /// ProducedWaterTreatmentSystem.Name.
        /// </summary>
        public string ProducedWaterTreatmentSystemName { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public string Status { get; set; }
        public string EquipmentRemark { get; set; }
        /// <summary>
        /// Nullable, unlike Date, so a record can lack a skimming date.
        /// </summary>
        public global::System.DateTimeOffset? LastSkimmingDate { get; set; }
        public string AnalyserStatus { get; set; }
        public decimal? Iron { get; set; }
        public decimal? PH { get; set; }
        public string LastSkimmingRemark { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        /// <summary>
        /// Setting this does not add the record to that system's DailyProducedWaterTreatmentSystems
        /// collection; both sides are plain auto-properties.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems.ProducedWaterTreatmentSystem ProducedWaterTreatmentSystem { get; set; }
    }
}

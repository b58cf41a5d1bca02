/*
 * Carries one day's diesel figures, a stock value and a consumption value each with its own
 * remark. Each row is linked to a combined daily report and marked with separate system and user
 * validation state. Id is the key the client tracks it by.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses.DailyDiesel; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/MajorEquipmentStatuses/DailyDiesel.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyDiesel : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        /// <summary>
        /// Nullable, so an unreported figure stays null and is not confused with a reported zero.
        /// </summary>
        public decimal? HIPDieselStock { get; set; }
        public string HIPDieselStockRemark { get; set; }
        public decimal? FPSODieselConsumption { get; set; }
        public string FPSODieselConsumptionRemark { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        /// <summary>
        /// System and user validation are two independent tracks, each a status with a nullable
        /// timestamp. ValidationResults is kept as an opaque string, and nothing here parses it.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity.ModelValidationStatus IsValidatedBySystem { get; set; }
        public global::System.DateTimeOffset? SystemValidateDateTime { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity.ModelValidationStatus IsValidatedByUser { get; set; }
        public global::System.DateTimeOffset? UserValidationDateTime { get; set; }
        public string ValidationResults { get; set; }
    }
}

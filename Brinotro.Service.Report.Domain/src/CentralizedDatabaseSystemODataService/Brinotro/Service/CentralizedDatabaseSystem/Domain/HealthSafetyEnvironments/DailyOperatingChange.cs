/*
 * Describes one dated operating-change entry for the OData client: scalar columns plus references
 * to the combined daily report it sits in and to the OperatingChange it belongs to. The Key
 * attribute makes Id the value the client tracks the instance by and builds its entity URI from.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyOperatingChange; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/HealthSafetyEnvironments/DailyOperatingChange.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyOperatingChange : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        /// <summary>
        /// Date and RaisedDate are non-nullable, so a new instance holds default(DateTimeOffset) in
        /// each until set. ExpiredDate is the only date here that can be null.
        /// </summary>
        public global::System.DateTimeOffset Date { get; set; }
        public string TagName { get; set; }
        public global::System.DateTimeOffset RaisedDate { get; set; }
        public global::System.DateTimeOffset? ExpiredDate { get; set; }
        public string ReferenceNumber { get; set; }
        public string Remark { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.OperatingChange OperatingChange { get; set; }
    }
}

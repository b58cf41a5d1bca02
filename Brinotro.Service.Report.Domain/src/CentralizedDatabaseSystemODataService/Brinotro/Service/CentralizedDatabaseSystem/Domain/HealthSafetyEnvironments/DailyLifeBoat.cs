/*
 * Holds one day's status line for a lifeboat. It links to a LifeBoat and a CombinedDailyReport and
 * keeps the boat's name beside the reference. Both references start null on a new instance.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLifeBoat; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/HealthSafetyEnvironments/DailyLifeBoat.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyLifeBoat : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        /// <summary>
        /// LifeBoatName is stored separately from LifeBoat, and the two are not kept in step here.
        /// </summary>
        public string LifeBoatName { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// StartDate is a string while NTD is a nullable DateTimeOffset, so only NTD compares as a
        /// date.
        /// </summary>
        public string StartDate { get; set; }
        public global::System.DateTimeOffset? NTD { get; set; }
        public string Remark { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.LifeBoat LifeBoat { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
    }
}

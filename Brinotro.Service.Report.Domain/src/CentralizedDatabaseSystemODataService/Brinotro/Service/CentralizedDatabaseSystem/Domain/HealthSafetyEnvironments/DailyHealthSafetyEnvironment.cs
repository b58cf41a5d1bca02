/*
 * Holds one day's health, safety and environment entries for a CombinedDailyReport: incident
 * counts each paired with a date, accommodation counts and weather notes. Counts are nullable
 * ints, so a day with nothing reported reads null, which differs from a reported 0.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyHealthSafetyEnvironment; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/HealthSafetyEnvironments/DailyHealthSafetyEnvironment.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyHealthSafetyEnvironment : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public global::System.DateTimeOffset? LastLTIDate { get; set; }
        /// <summary>
        /// SK10DaysLTIFree is stored as given and is not computed here from LastLTIDate and Date.
        /// </summary>
        public int? SK10DaysLTIFree { get; set; }
        public global::System.DateTimeOffset? LastDrillExerciseConducted { get; set; }
        public global::System.DateTimeOffset? LastAnnualESDTest { get; set; }
        public global::System.DateTimeOffset? NextAnnualESDTest { get; set; }
        /// <summary>
        /// Each count has its own nullable date and the two are set separately, so a count of 2 may
        /// come with a null date.
        /// </summary>
        public int? Injurious_MTC_FACCount { get; set; }
        public global::System.DateTimeOffset? Injurious_MTC_FACDate { get; set; }
        public int? NearMissCount { get; set; }
        public global::System.DateTimeOffset? NearMissDate { get; set; }
        public int? PropertyDamageCount { get; set; }
        public global::System.DateTimeOffset? PropertyDamageDate { get; set; }
        public int? TotalUCUXToday { get; set; }
        public int? TotalUCUXThisMonth { get; set; }
        public int? HIP_LQ { get; set; }
        public int? HIP_ALQ { get; set; }
        /// <summary>
        /// Total_HIP_POB is stored on its own and is not checked against HIP_LQ plus HIP_ALQ.
        /// </summary>
        public int? Total_HIP_POB { get; set; }
        public int? AvailableBedding { get; set; }
        public string Operation_Catering_NonEssential { get; set; }
        /// <summary>
        /// Weather, WindDirection and SwellWaveHeight are free text, while WindSpeed and Visibility
        /// are ints.
        /// </summary>
        public string Weather { get; set; }
        public int? WindSpeed { get; set; }
        public string WindDirection { get; set; }
        public string SwellWaveHeight { get; set; }
        public int? Visibility { get; set; }
        /// <summary>
        /// CombinedDailyReport starts null on a new instance until the client or the caller sets
        /// it.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        public long xmin { get; set; }
    }
}

/*
 * Carries one month's interruption, standby and duty totals together with availability,
 * reliability, year-to-date, year-end and target figures. It declares no key of its own; the Id
 * and xmin that identify a row come from the derived monthly types in this namespace.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.MonthlyAvailabilityAndReliabilityCalulationBase; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/AvailabilityAndReliabilityReport/MonthlyAvailabilityAndReliabilityCalulationBase.cs).
    /// </summary>
    public partial class MonthlyAvailabilityAndReliabilityCalulationBase : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// This property is non-nullable, so if the payload omits it the value stays at
        /// default(DateTimeOffset), which is 0001-01-01 +00:00.
        /// </summary>
        public global::System.DateTimeOffset Date { get; set; }
        /// <summary>
        /// Every total here is nullable. C# lifted arithmetic turns a null operand into a null
        /// result, so null + 5m is null and not 5.
        /// </summary>
        public decimal? TotalUnplannedInterruption { get; set; }
        /// <summary>
        /// With default mapping, the client matches properties to the service by their exact names,
        /// so this spelling must stay as it is to be filled.
        /// </summary>
        public decimal? TotalPlannedInterrupion { get; set; }
        public decimal? TotalStandby { get; set; }
        public decimal? TotalOnDuty { get; set; }
        public decimal? AvailabilityPercentage { get; set; }
        public decimal? ReliabilityPercentage { get; set; }
        /// <summary>
        /// The same exact-name matching applies here and to the other YTD and YEP properties.
        /// </summary>
        public decimal? YTDReliabillity { get; set; }
        public decimal? YTDAvailability { get; set; }
        public decimal? YEPReliability { get; set; }
        public decimal? YEPAvailability { get; set; }
        public decimal? MonthlyActualPlannedUptime { get; set; }
        public decimal? MonthlyTarget { get; set; }
    }
}

/*
 * Declares the client-side record for one month of a gas delivery schedule. It holds integer
 * totals for TotalGas, HIP and FPSO, their averages as doubles, a status, and the collection of
 * daily schedule records for the month. Each daily record points back here, so the monthly and
 * daily types form a parent and child pair.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.MonthlyGasProductionDeliverySchedule; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Deferments/MonthlyGasProductionDeliverySchedule.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class MonthlyGasProductionDeliverySchedule : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public int? TotalGas { get; set; }
        public int? HIP { get; set; }
        public int? FPSO { get; set; }
        /// <summary>
        /// The averages are doubles while the totals are ints, so an average such as 10.5 can be
        /// held exactly where a total cannot.
        /// </summary>
        public double? AverageOfTotalGas { get; set; }
        public double? AverageOfHIP { get; set; }
        public double? AverageOfFPSO { get; set; }
        /// <summary>
        /// Non-nullable, unlike the nullable statuses on deferment entries, so an unset status
        /// holds the enum's default value.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.DeliveryScheduleStatus Status { get; set; }
        /// <summary>
        /// Starts as an empty collection, so callers can enumerate or add without a null check.
        /// Items appear only when the response includes the daily records.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.DailyGasProductionDeliverySchedule> DailyGasProductionDeliverySchedules { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.DailyGasProductionDeliverySchedule>();
        public long xmin { get; set; }
    }
}

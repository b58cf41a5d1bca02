/*
 * Declares the client-side record for one day of a gas delivery schedule. It holds integer
 * quantities TotalGas, HIP and FPSO, a revision label, a remark and a status. It also holds a
 * reference back to the monthly schedule, which in turn lists its days.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.DailyGasProductionDeliverySchedule; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Deferments/DailyGasProductionDeliverySchedule.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyGasProductionDeliverySchedule : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        /// <summary>
        /// Date and MonthDate are both DateTimeOffset, so each carries a time and an offset, and
        /// comparing them compares instants rather than calendar days.
        /// </summary>
        public global::System.DateTimeOffset Date { get; set; }
        public global::System.DateTimeOffset MonthDate { get; set; }
        /// <summary>
        /// Nullable ints, so an unset quantity is null rather than 0.
        /// </summary>
        public int? TotalGas { get; set; }
        public int? HIP { get; set; }
        public int? FPSO { get; set; }
        public string Revision { get; set; }
        public string Remark { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.DeliveryScheduleStatus Status { get; set; }
        /// <summary>
        /// Not initialized here, so it stays null unless the response includes the related monthly
        /// schedule.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.MonthlyGasProductionDeliverySchedule MonthlyGasProductionDeliverySchedule { get; set; }
        public long xmin { get; set; }
    }
}

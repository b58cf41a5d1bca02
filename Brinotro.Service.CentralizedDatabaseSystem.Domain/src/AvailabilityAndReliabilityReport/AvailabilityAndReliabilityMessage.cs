/*
 * Holds one equipment row entirely as text: type, ID, description, four time figures and a date,
 * with no parsing or checks applied.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    public class AvailabilityAndReliabilityMessage
    {
        public string EquipmentType { get; set; }
        public string EquipmentID { get; set; }
        public string EquipmentDescription { get; set; }
        /// <summary>
        /// The four time figures are plain strings, so any text is accepted.
        /// </summary>
        public string Uptime { get; set; }
        public string Downtime { get; set; }
        public string Standby { get; set; }
        public string Maintenance { get; set; }
        public string Date { get; set; }
    }
}

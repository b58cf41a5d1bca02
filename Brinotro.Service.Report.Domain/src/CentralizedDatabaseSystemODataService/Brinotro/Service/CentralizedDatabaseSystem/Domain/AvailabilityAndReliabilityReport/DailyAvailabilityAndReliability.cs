namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.DailyAvailabilityAndReliability; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/AvailabilityAndReliabilityReport/DailyAvailabilityAndReliability.cs).
    /// </summary>
    public partial class DailyAvailabilityAndReliability : global::Microsoft.OData.Client.BaseEntityType
    {
        public string EquipmentType { get; set; }
        public string EquipmentID { get; set; }
        public string EquipmentDescription { get; set; }
        public decimal? Uptime { get; set; }
        public decimal? Downtime { get; set; }
        public decimal? Standby { get; set; }
        public decimal? Maintenance { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
    }
}

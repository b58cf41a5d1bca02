namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.LongTermOverridesInhibitsOnAlarmTrip; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/HealthSafetyEnvironments/LongTermOverridesInhibitsOnAlarmTrip.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class LongTermOverridesInhibitsOnAlarmTrip : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public long xmin { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLongTermOverridesInhibitsOnAlarmTrip> DailyLongTermOverridesInhibitsOnAlarmTrips { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments.DailyLongTermOverridesInhibitsOnAlarmTrip>();
    }
}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders.WorkOrderType; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/MaximoWorkOrders/WorkOrderType.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class WorkOrderType : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders.DailyMaximoWorkOrder> DailyMaximoWorkOrders { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders.DailyMaximoWorkOrder>();
        public long xmin { get; set; }
    }
}

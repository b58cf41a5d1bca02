/*
 * Holds one day's work-order figures for one work-order type and period: four nullable integers, a
 * total and a remark. Each row is linked to the WorkOrderType and to the combined daily report.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders.DailyMaximoWorkOrder; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/MaximoWorkOrders/DailyMaximoWorkOrder.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyMaximoWorkOrder : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public string Period { get; set; }
        /// <summary>
        /// A plain copy of the type name, readable without expanding WorkOrderType. Nothing here
        /// keeps the two in step.
        /// </summary>
        public string WorkOrderTypeName { get; set; }
        public int? PM { get; set; }
        public int? CM { get; set; }
        public int? CB { get; set; }
        public int? MO { get; set; }
        /// <summary>
        /// Total is stored, not computed. With PM=3, CM=1, CB=0 and MO=2 it still holds whatever
        /// the service sent, which need not be 6.
        /// </summary>
        public int? Total { get; set; }
        public string Remark { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders.WorkOrderType WorkOrderType { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
    }
}

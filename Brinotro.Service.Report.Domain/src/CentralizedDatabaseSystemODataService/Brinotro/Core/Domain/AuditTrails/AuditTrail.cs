namespace CentralizedDatabaseSystemODataService.Brinotro.Core.Domain.AuditTrails
{
    /// <summary>
    /// Client proxy type for the core entity Brinotro.Core.Domain.AuditTrails.AuditTrail; the
    /// generated proxy shipped without it, so it is written from the server class
    /// (Brinotro.Core.Domain/src/AuditTrails/AuditTrail.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class AuditTrail : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string EntityName { get; set; }
        public string EntityId { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Core.Domain.AuditTrails.Action Action { get; set; }
        public string Changes { get; set; }
        public string UserName { get; set; }
        public global::System.DateTimeOffset DateTime { get; set; }
        public long xmin { get; set; }
    }
}

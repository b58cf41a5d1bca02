namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors.Vendor; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Vendors/Vendor.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class Vendor : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors.DailyVendorActivity> DailyVendorActivities { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors.DailyVendorActivity>();
        public long xmin { get; set; }
    }
}

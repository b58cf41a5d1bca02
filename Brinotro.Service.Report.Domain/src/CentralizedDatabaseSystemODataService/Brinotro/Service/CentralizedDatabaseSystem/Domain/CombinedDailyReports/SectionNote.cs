namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.SectionNote; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/CombinedDailyReports/SectionNote.cs).
    /// </summary>
    public partial class SectionNote : global::Microsoft.OData.Client.BaseEntityType
    {
        public string Note { get; set; }
    }
}

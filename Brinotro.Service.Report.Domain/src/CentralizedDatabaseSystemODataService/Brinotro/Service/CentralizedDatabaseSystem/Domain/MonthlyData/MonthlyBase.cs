namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData.MonthlyBase; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/MonthlyData/MonthlyBase.cs).
    /// </summary>
    public partial class MonthlyBase : global::Microsoft.OData.Client.BaseEntityType
    {
        public global::System.DateTimeOffset Date { get; set; }
    }
}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Uniformances/UniformanceResult.cs).
    /// </summary>
    public partial class UniformanceResult : global::Microsoft.OData.Client.BaseEntityType
    {
        public string PropertyName { get; set; }
        public decimal? UniformanceValue { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResultStatus ValidationResult { get; set; }
        public global::System.DateTimeOffset LastQueryDateTime { get; set; }
        public string PITagNameUsed { get; set; }
    }
}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellProductionCalculations/WellProductionZoneData.cs).
    /// </summary>
    public partial class WellProductionZoneData : global::Microsoft.OData.Client.BaseEntityType
    {
        public string Name { get; set; }
        public decimal? SplitRatio { get; set; }
        public decimal? Gas { get; set; }
        public decimal? CGR { get; set; }
        public decimal? Condensate { get; set; }
        public decimal? Water { get; set; }
    }
}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyGasMeteringReport/MassComponentData.cs).
    /// </summary>
    public partial class MassComponentData : global::Microsoft.OData.Client.BaseEntityType
    {
        public decimal? Stream1 { get; set; }
        public decimal? Stream2 { get; set; }
        public decimal? Stream3 { get; set; }
        public decimal? DailyMass { get; set; }
        public decimal? CalculatedDailyMass { get; set; }
        public decimal? TotalMass { get; set; }
    }
}

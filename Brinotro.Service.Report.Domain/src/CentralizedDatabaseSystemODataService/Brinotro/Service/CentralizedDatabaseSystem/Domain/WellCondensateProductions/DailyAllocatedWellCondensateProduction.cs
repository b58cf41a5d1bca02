namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions.DailyAllocatedWellCondensateProduction; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellCondensateProductions/DailyAllocatedWellCondensateProduction.cs).
    /// </summary>
    public partial class DailyAllocatedWellCondensateProduction : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.AllocatedWellProductionBase
    {
        public decimal? TotalCondyDivert { get; set; }
        public decimal? TotalWellAlloc { get; set; }
    }
}

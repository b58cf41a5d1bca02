namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions.DailyAllocatedWellWaterProduction; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellWaterProductions/DailyAllocatedWellWaterProduction.cs).
    /// </summary>
    public partial class DailyAllocatedWellWaterProduction : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.AllocatedWellProductionBase
    {
    }
}

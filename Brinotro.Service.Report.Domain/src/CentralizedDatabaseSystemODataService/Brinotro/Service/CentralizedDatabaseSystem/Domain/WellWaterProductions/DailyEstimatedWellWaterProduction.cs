namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions.DailyEstimatedWellWaterProduction; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellWaterProductions/DailyEstimatedWellWaterProduction.cs).
    /// </summary>
    public partial class DailyEstimatedWellWaterProduction : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.EstimatedWellProductionBase
    {
    }
}

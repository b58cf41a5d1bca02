namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.DailyEstimatedWellGasProduction; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellGasProductions/DailyEstimatedWellGasProduction.cs).
    /// </summary>
    public partial class DailyEstimatedWellGasProduction : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.EstimatedWellProductionBase
    {
    }
}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions.DailyEstimatedWellCondensateProduction; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellCondensateProductions/DailyEstimatedWellCondensateProduction.cs).
    /// </summary>
    public partial class DailyEstimatedWellCondensateProduction : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.EstimatedWellProductionBase
    {
    }
}

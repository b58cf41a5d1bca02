namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities.DailyNitrogenGenerator; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Utilities/DailyNitrogenGenerator.cs).
    /// </summary>
    public partial class DailyNitrogenGenerator : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities.DailyUtilityBase
    {
        public decimal? OxygenPercentage { get; set; }
    }
}

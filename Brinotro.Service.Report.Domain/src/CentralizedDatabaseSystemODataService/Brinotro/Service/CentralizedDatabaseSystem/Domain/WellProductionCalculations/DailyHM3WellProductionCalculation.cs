namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHM3WellProductionCalculation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellProductionCalculations/DailyHM3WellProductionCalculation.cs).
    /// </summary>
    public partial class DailyHM3WellProductionCalculation : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculationBase
    {
        public decimal? P1a_SplitRatio { get; set; }
        public decimal? P1a_Gas { get; set; }
        public decimal? P1a_CGR { get; set; }
        public decimal? P1a_Condensate { get; set; }
        public decimal? P1a_Water { get; set; }
    }
}

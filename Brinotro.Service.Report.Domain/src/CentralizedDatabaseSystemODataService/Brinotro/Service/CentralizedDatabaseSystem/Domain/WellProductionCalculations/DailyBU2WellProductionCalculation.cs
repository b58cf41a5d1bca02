namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU2WellProductionCalculation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellProductionCalculations/DailyBU2WellProductionCalculation.cs).
    /// </summary>
    public partial class DailyBU2WellProductionCalculation : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculationBase
    {
        public decimal? Z1_SplitRatio { get; set; }
        public decimal? Z1_Gas { get; set; }
        public decimal? Z1_CGR { get; set; }
        public decimal? Z1_Condensate { get; set; }
        public decimal? Z1_Water { get; set; }
    }
}

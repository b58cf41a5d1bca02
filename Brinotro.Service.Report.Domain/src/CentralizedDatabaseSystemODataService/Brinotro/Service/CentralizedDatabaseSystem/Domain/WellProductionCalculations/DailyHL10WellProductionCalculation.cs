namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL10WellProductionCalculation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellProductionCalculations/DailyHL10WellProductionCalculation.cs).
    /// </summary>
    public partial class DailyHL10WellProductionCalculation : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculationBase
    {
        public decimal? P2c_SplitRatio { get; set; }
        public decimal? P2c_Gas { get; set; }
        public decimal? P2c_CGR { get; set; }
        public decimal? P2c_Condensate { get; set; }
        public decimal? P2c_Water { get; set; }
    }
}

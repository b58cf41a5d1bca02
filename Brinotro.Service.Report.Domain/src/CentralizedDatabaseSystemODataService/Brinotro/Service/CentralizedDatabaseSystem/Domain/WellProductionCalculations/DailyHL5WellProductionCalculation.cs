/*
 * Holds one day's production calculation for HL5. It adds three groups of five nullable values to
 * the shared calculation base, one each for B, CD and EL, which makes fifteen properties in all.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyHL5WellProductionCalculation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellProductionCalculations/DailyHL5WellProductionCalculation.cs).
    /// </summary>
    public partial class DailyHL5WellProductionCalculation : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculationBase
    {
        /// <summary>
        /// Every group has SplitRatio, Gas, CGR, Condensate and Water in this order. A missing
        /// reading stays null, so sums need a rule for nulls.
        /// </summary>
        public decimal? B_SplitRatio { get; set; }
        public decimal? B_Gas { get; set; }
        public decimal? B_CGR { get; set; }
        public decimal? B_Condensate { get; set; }
        public decimal? B_Water { get; set; }
        public decimal? CD_SplitRatio { get; set; }
        public decimal? CD_Gas { get; set; }
        public decimal? CD_CGR { get; set; }
        public decimal? CD_Condensate { get; set; }
        public decimal? CD_Water { get; set; }
        public decimal? EL_SplitRatio { get; set; }
        public decimal? EL_Gas { get; set; }
        public decimal? EL_CGR { get; set; }
        public decimal? EL_Condensate { get; set; }
        public decimal? EL_Water { get; set; }
    }
}

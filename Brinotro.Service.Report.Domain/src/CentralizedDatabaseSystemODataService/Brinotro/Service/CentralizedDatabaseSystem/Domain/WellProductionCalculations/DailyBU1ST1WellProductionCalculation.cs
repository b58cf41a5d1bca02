/*
 * Holds one day's production calculation for BU1ST1. It adds three groups of five nullable values
 * to the shared calculation base, one group each for Z2, Z3 and Z4, which makes fifteen properties
 * in all.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyBU1ST1WellProductionCalculation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellProductionCalculations/DailyBU1ST1WellProductionCalculation.cs).
    /// </summary>
    public partial class DailyBU1ST1WellProductionCalculation : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculationBase
    {
        /// <summary>
        /// Each group repeats SplitRatio, Gas, CGR, Condensate and Water under its prefix. A null
        /// means the service sent no value, not zero.
        /// </summary>
        public decimal? Z2_SplitRatio { get; set; }
        public decimal? Z2_Gas { get; set; }
        public decimal? Z2_CGR { get; set; }
        public decimal? Z2_Condensate { get; set; }
        public decimal? Z2_Water { get; set; }
        public decimal? Z3_SplitRatio { get; set; }
        public decimal? Z3_Gas { get; set; }
        public decimal? Z3_CGR { get; set; }
        public decimal? Z3_Condensate { get; set; }
        public decimal? Z3_Water { get; set; }
        public decimal? Z4_SplitRatio { get; set; }
        public decimal? Z4_Gas { get; set; }
        public decimal? Z4_CGR { get; set; }
        public decimal? Z4_Condensate { get; set; }
        public decimal? Z4_Water { get; set; }
    }
}

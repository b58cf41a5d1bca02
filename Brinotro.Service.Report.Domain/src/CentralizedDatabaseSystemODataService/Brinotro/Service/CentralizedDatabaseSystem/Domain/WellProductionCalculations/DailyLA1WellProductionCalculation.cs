/*
 * Holds one DailyLA1WellProductionCalculation record on the OData client. Beyond the fields
 * inherited from WellProductionCalculationBase, it carries four prefix groups, B, C, EL and I,
 * each with the five nullable values SplitRatio, Gas, CGR, Condensate and Water, for twenty added
 * properties in all.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA1WellProductionCalculation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellProductionCalculations/DailyLA1WellProductionCalculation.cs).
    /// </summary>
    public partial class DailyLA1WellProductionCalculation : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculationBase
    {
        /// <summary>
        /// B group, the WellProductionZoneData values kept as flat properties; each is null unless
        /// the payload or caller supplies it.
        /// </summary>
        public decimal? B_SplitRatio { get; set; }
        public decimal? B_Gas { get; set; }
        public decimal? B_CGR { get; set; }
        public decimal? B_Condensate { get; set; }
        public decimal? B_Water { get; set; }
        /// <summary>
        /// C group. Unlike the HL types, this class uses C rather than CD.
        /// </summary>
        public decimal? C_SplitRatio { get; set; }
        public decimal? C_Gas { get; set; }
        public decimal? C_CGR { get; set; }
        public decimal? C_Condensate { get; set; }
        public decimal? C_Water { get; set; }
        /// <summary>
        /// EL group, same five-value layout.
        /// </summary>
        public decimal? EL_SplitRatio { get; set; }
        public decimal? EL_Gas { get; set; }
        public decimal? EL_CGR { get; set; }
        public decimal? EL_Condensate { get; set; }
        public decimal? EL_Water { get; set; }
        public decimal? I_SplitRatio { get; set; }
        public decimal? I_Gas { get; set; }
        public decimal? I_CGR { get; set; }
        public decimal? I_Condensate { get; set; }
        public decimal? I_Water { get; set; }
    }
}

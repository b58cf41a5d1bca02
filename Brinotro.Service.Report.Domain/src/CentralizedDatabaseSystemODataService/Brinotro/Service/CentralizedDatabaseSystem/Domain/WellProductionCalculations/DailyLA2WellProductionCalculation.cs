/*
 * Holds one DailyLA2WellProductionCalculation record on the OData client. It shares the base
 * fields of WellProductionCalculationBase but uses a different zone set from the other Daily
 * types: four groups, Eu, F, G and H, each holding the same five nullable decimals.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.DailyLA2WellProductionCalculation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellProductionCalculations/DailyLA2WellProductionCalculation.cs).
    /// </summary>
    public partial class DailyLA2WellProductionCalculation : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculationBase
    {
        /// <summary>
        /// Eu group: SplitRatio, Gas, CGR, Condensate and Water as flat properties. Each is null
        /// until the server or caller sets it.
        /// </summary>
        public decimal? Eu_SplitRatio { get; set; }
        public decimal? Eu_Gas { get; set; }
        public decimal? Eu_CGR { get; set; }
        public decimal? Eu_Condensate { get; set; }
        public decimal? Eu_Water { get; set; }
        /// <summary>
        /// F group, same five values.
        /// </summary>
        public decimal? F_SplitRatio { get; set; }
        public decimal? F_Gas { get; set; }
        public decimal? F_CGR { get; set; }
        public decimal? F_Condensate { get; set; }
        public decimal? F_Water { get; set; }
        /// <summary>
        /// G group, same layout.
        /// </summary>
        public decimal? G_SplitRatio { get; set; }
        public decimal? G_Gas { get; set; }
        public decimal? G_CGR { get; set; }
        public decimal? G_Condensate { get; set; }
        public decimal? G_Water { get; set; }
        /// <summary>
        /// H group, same layout; it matches ZoneH on WellProductionZones.
        /// </summary>
        public decimal? H_SplitRatio { get; set; }
        public decimal? H_Gas { get; set; }
        public decimal? H_CGR { get; set; }
        public decimal? H_Condensate { get; set; }
        public decimal? H_Water { get; set; }
    }
}

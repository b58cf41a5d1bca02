/*
 * Common base type for every Daily calculation class, each of which adds only its own prefixed
 * zone properties. It carries the Id key, Date and Month, the well readings, the Gas, Cond and
 * Water coefficients, flowing hours, production totals, uptimes and the PEReport link. Any field
 * added here appears on all Daily types, but not on WellProductionCalculation, which declares the
 * same members separately.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionCalculationBase; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellProductionCalculations/WellProductionCalculationBase.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class WellProductionCalculationBase : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Key named by the Key attribute on this class; derived types have no key of their own.
        /// </summary>
        public long Id { get; set; }
        public string Extras { get; set; }
        /// <summary>
        /// DateTimeOffset is not nullable here, so an unset Date holds default(DateTimeOffset).
        /// </summary>
        public global::System.DateTimeOffset Date { get; set; }
        public long xmin { get; set; }
        public string WellName { get; set; }
        public string ProductionZone { get; set; }
        public decimal? FTHP { get; set; }
        public decimal? THT { get; set; }
        public decimal? ChokePercentage { get; set; }
        public decimal? CoefficientGasA { get; set; }
        public decimal? CoefficientGasB { get; set; }
        public decimal? CoefficientCondA { get; set; }
        public decimal? CoefficientCondB { get; set; }
        public decimal? CoefficientWaterA { get; set; }
        public decimal? CoefficientWaterB { get; set; }
        public decimal? Qg { get; set; }
        public decimal? FlowingHours { get; set; }
        public decimal? WellProductionGas { get; set; }
        public decimal? WellProductionCondensate { get; set; }
        public decimal? WellProductionWater { get; set; }
        public decimal? TotalUpTime { get; set; }
        public decimal? FPSOUpTime { get; set; }
        public global::System.DateTimeOffset Month { get; set; }
        /// <summary>
        /// Navigation property; it is null after a fetch unless the request expands it.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport PEReport { get; set; }
    }
}

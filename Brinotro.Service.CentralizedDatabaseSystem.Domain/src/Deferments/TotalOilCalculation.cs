/*
 * Holds oil totals as settable properties with no behaviour; it has the same totals as
 * TotalGasCalculation except the gas utilization and nomination totals.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    internal class TotalOilCalculation
    {
        /// <summary>
        /// Starts at zero, since an int has no null state, unlike the decimal totals below.
        /// </summary>
        internal int TotalWorkingDaysToDate { get; set; }
        /// <summary>
        /// Each decimal total is nullable, so lifted arithmetic that includes an unset one yields
        /// null rather than a number.
        /// </summary>
        internal decimal? TotalTP { get; set; }
        internal decimal? TotalSurfaceConstraint { get; set; }
        internal decimal? TotalActualProductionSystemCapacity { get; set; }
        internal decimal? TotalActualPlannedDeferment { get; set; }
        internal decimal? TotalActualPlannedDefermentPercentage { get; set; }
        internal decimal? TotalActualUnplannedDeferment { get; set; }
        internal decimal? TotalActualUnplannedDefermentPercentage { get; set; }
        internal decimal? TotalWellRelated { get; set; }
        internal decimal? TotalOperationRelated { get; set; }
        internal decimal? TotalRotatingEquipment { get; set; }
        internal decimal? TotalProcessRelated { get; set; }
        internal decimal? TotalExternalDeferment { get; set; }
        internal decimal? TotalTheoreticalProduction { get; set; }
        internal decimal? TotalMeteredProduction { get; set; }
        internal decimal? TotalUnaccountedGainLoss { get; set; }
    }
}

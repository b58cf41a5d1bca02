/*
 * Holds a set of gas totals as settable properties with no logic of its own, so code in the same
 * assembly fills and reads them in whatever order it needs.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    internal class TotalGasCalculation
    {
        /// <summary>
        /// A plain int, so it starts at zero rather than null and cannot mark a missing value.
        /// </summary>
        internal int TotalWorkingDaysToDate { get; set; }
        internal decimal? TotalTP { get; set; }
        internal decimal? TotalSurfaceConstraint { get; set; }
        internal decimal? TotalActualProductionSystemCapacity { get; set; }
        /// <summary>
        /// Nullable like the other decimal totals, so an unset total reads as null, not zero.
        /// </summary>
        internal decimal? TotalGasUtilization { get; set; }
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
        internal decimal? TotalGasNomination { get; set; }
    }
}

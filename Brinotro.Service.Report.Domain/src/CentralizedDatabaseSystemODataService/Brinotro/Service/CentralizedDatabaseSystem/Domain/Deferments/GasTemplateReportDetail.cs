/*
 * Declares the per-period figure set used by the gas template reports. It holds a working-day
 * count and nullable decimal values for production, capacity, utilization, deferment, metering and
 * nomination. It has no Key attribute and no Id, so an instance has no identity of its own. It is
 * reached through a report's month, quarter, YTD or YEP property.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Deferments/HelangGasTemplateReport.cs).
    /// </summary>
    public partial class GasTemplateReportDetail : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// A non-nullable int, so an instance created or read without it holds 0, while the
        /// decimals below hold null.
        /// </summary>
        public int WorkingDay { get; set; }
        public decimal? TP { get; set; }
        public decimal? SurfaceConstraint { get; set; }
        public decimal? TotalActualProductionSystemCapacity { get; set; }
        public decimal? GasUtilization { get; set; }
        public decimal? TotalActualPlannedDeferment { get; set; }
        /// <summary>
        /// The percentages are stored beside their absolute values; nothing here derives one from
        /// the other, so the pair can disagree.
        /// </summary>
        public decimal? TotalActualPlannedDefermentPercentage { get; set; }
        public decimal? TotalActualUnplannedDeferment { get; set; }
        public decimal? TotalActualUnplannedDefermentPercentage { get; set; }
        public decimal? WellRelated { get; set; }
        public decimal? OperationRelated { get; set; }
        public decimal? RotatingEquipment { get; set; }
        public decimal? ProcessRelated { get; set; }
        public decimal? ExternalDeferment { get; set; }
        public decimal? TotalTheoreticalProduction { get; set; }
        public decimal? TotalMeteredProduction { get; set; }
        /// <summary>
        /// Stored as received; the client does not compute it from the theoretical and metered
        /// totals.
        /// </summary>
        public decimal? UnaccountedGainLoss { get; set; }
        public decimal? GasNomination { get; set; }
    }
}

/*
 * Holds one report row of oil production and deferment figures: working days, capacity, planned
 * and unplanned deferment amounts and percentages, deferment categories, and production totals. EF
 * Core Precision attributes fix each decimal column's storage.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public class OilTemplateReportDetail
{
    /// <summary>
    /// A plain int without a Precision attribute, unlike every other property here.
    /// </summary>
    public int WorkingDay { get; set; }

    /// <summary>
    /// Precision(5, 2) allows five digits in total, two of them after the decimal point, so the
    /// largest value stored is 999.99. A larger value or a third decimal place does not fit this
    /// column shape.
    /// </summary>
    [Precision(5, 2)]
    public decimal? TP { get; set; }

    [Precision(5, 2)]
    public decimal? SurfaceConstraint { get; set; }

    [Precision(5, 2)]
    public decimal? TotalActualProductionSystemCapacity { get; set; }

    [Precision(5, 2)]
    public decimal? TotalActualPlannedDeferment { get; set; }

    [Precision(5, 2)]
    public decimal? TotalActualPlannedDefermentPercentage { get; set; }

    [Precision(5, 2)]
    public decimal? TotalActualUnplannedDeferment { get; set; }

    [Precision(5, 2)]
    public decimal? TotalActualUnplannedDefermentPercentage { get; set; }

    [Precision(5, 2)]
    public decimal? WellRelated { get; set; }

    [Precision(5, 2)]
    public decimal? OperationRelated { get; set; }

    [Precision(5, 2)]
    public decimal? RotatingEquipment { get; set; }

    [Precision(5, 2)]
    public decimal? ProcessRelated { get; set; }

    [Precision(5, 2)]
    public decimal? ExternalDeferment { get; set; }

    [Precision(5, 2)]
    public decimal? TotalTheoreticalProduction { get; set; }

    [Precision(5, 2)]
    public decimal? TotalMeteredProduction { get; set; }

    [Precision(5, 2)]
    public decimal? UnaccountedGainLoss { get; set; }
}

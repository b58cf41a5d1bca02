/*
 * Stores LA2 production calculation figures, one row per Date. To the base class's shared columns
 * it adds Eu, F, G and H zone groups, one per declared zone interface. None of these four groups
 * appears on any other calculation entity here.
 */
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

[Table("DailyLA2WellProductionCalculation")]
[Index(nameof(Date), IsUnique = true)]
public class DailyLA2WellProductionCalculation : WellProductionCalculationBase, IProductionZoneEu, IProductionZoneF, IProductionZoneG, IProductionZoneH
{
    // Eu
    [Precision(5, 2)]
    public decimal? Eu_SplitRatio { get; set; }

    /// <summary>
    /// Each zone group has the same five fields: a numeric(5,2) split ratio, then gas, CGR,
    /// condensate and water at numeric(12,2). A zone that is never assigned stays null in all five.
    /// </summary>
    [Precision(12, 2)]
    public decimal? Eu_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? Eu_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? Eu_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? Eu_Water { get; set; }


    // F
    [Precision(5, 2)]
    public decimal? F_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? F_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? F_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? F_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? F_Water { get; set; }


    // G
    [Precision(5, 2)]
    public decimal? G_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? G_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? G_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? G_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? G_Water { get; set; }


    // H
    [Precision(5, 2)]
    public decimal? H_SplitRatio { get; set; }

    [Precision(12, 2)]
    public decimal? H_Gas { get; set; }

    [Precision(12, 2)]
    public decimal? H_CGR { get; set; }

    [Precision(12, 2)]
    public decimal? H_Condensate { get; set; }

    [Precision(12, 2)]
    public decimal? H_Water { get; set; }


    /// <summary>
    /// Requires a call from the context's model setup. Once called, every update of this table is
    /// checked against the row's current xmin.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
        => modelBuilder.Entity<DailyLA2WellProductionCalculation>().UseXminAsConcurrencyToken();
}

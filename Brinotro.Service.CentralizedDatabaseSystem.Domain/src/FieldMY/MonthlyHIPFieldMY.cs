/*
 * EF Core entity for table MonthlyHIPFieldMY with the same columns and rules as
 * MonthlyFPSOFieldMY. That means one row per Date inherited from MonthlyBase under a unique index,
 * monthly totals at fixed precision, jsonb Extras, Month, a PEReport navigation and xmin as the
 * PostgreSQL concurrency token.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY;

[Table("MonthlyHIPFieldMY")]
[Index(nameof(Date), IsUnique = true)]
public class MonthlyHIPFieldMY : MonthlyBase, IPEReportSection
{
    [Key] [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")] public string Extras { get; set; }

    public int? Days { get; set; }

    [Precision(4, 1)]
    public decimal? UpTimeDays { get; set; }

    [Precision(5, 2)]
    public decimal? UpTimePercentage { get; set; }

    /// <summary>
    /// Precision(12, 2) allows ten integer digits, so totals can reach 9999999999.99.
    /// </summary>
    [Precision(12, 2)]
    public decimal? GasExport { get; set; }

    [Precision(12, 2)]
    public decimal? GasFuel { get; set; }

    [Precision(12, 2)]
    public decimal? GasVent { get; set; }

    [Precision(12, 2)]
    public decimal? GasTotal { get; set; }

    [Precision(12, 2)]
    public decimal? CondensateExport { get; set; }

    [Precision(12, 1)]
    public decimal? CGR { get; set; }

    [Precision(12, 2)]
    public decimal? WaterProduced { get; set; }

    [Precision(12, 2)]
    public decimal? WGR { get; set; }

    /// <summary>
    /// Compared on save; if another writer changed the row, its xmin differs and the update is
    /// rejected.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public DateTimeOffset Month { get; set; }

    public PEReport PEReport { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<MonthlyHIPFieldMY>()
            .UseXminAsConcurrencyToken();
    }
}

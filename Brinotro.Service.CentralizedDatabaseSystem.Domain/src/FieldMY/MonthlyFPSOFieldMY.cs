/*
 * EF Core entity for table MonthlyFPSOFieldMY that holds one row per Date, a member inherited from
 * MonthlyBase and covered by a unique index. It stores monthly FPSO totals at wider precision than
 * the daily tables, plus jsonb Extras, Month and a PEReport navigation. xmin is configured as the
 * PostgreSQL concurrency token.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY;

[Table("MonthlyFPSOFieldMY")]
[Index(nameof(Date), IsUnique = true)]
public class MonthlyFPSOFieldMY : MonthlyBase, IPEReportSection
{
    [Key] [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")] public string Extras { get; set; }

    public int? Days { get; set; }

    /// <summary>
    /// Precision(4, 1) stores up to 999.9 days with one decimal place, for example 30.5.
    /// </summary>
    [Precision(4, 1)]
    public decimal? UpTimeDays { get; set; }

    /// <summary>
    /// Precision(5, 2) tops out at 999.99, so a value of 100.00 fits.
    /// </summary>
    [Precision(5, 2)]
    public decimal? UpTimePercentage { get; set; }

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

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public DateTimeOffset Month { get; set; }
    
    public PEReport PEReport { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<MonthlyFPSOFieldMY>()
            .UseXminAsConcurrencyToken();
    }
}

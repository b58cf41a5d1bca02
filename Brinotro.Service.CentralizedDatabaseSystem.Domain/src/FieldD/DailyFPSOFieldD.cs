/*
 * EF Core entity for table DailyFPSOFieldD that holds one row per Date, enforced by a unique
 * index. It stores nullable daily FPSO metrics at fixed decimal precision, a jsonb Extras column,
 * a Month value and a PEReport navigation. Optimistic concurrency relies on PostgreSQL's xmin
 * system column, wired up by the static OnModelCreating.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;

[Table("DailyFPSOFieldD")]
[Index(nameof(Date), IsUnique = true)]
public class DailyFPSOFieldD : IPosgresEntitiy, IPEReportSection
{
    [Key] [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")] public string Extras { get; set; }

    public DateTimeOffset Date { get; set; }

    /// <summary>
    /// Precision(4, 2) allows two integer digits, so the largest storable UpTime is 99.99.
    /// </summary>
    [Precision(4, 2)]
    public decimal? UpTime { get; set; }

    [Precision(8, 2)]
    public decimal? GasExport { get; set; }

    [Precision(8, 2)]
    public decimal? GasFuel { get; set; }

    [Precision(8, 2)]
    public decimal? GasFlare { get; set; }

    [Precision(8, 2)]
    public decimal? GasTotal { get; set; }

    [Precision(8, 2)]
    public decimal? LiquidTank { get; set; }

    /// <summary>
    /// LGR keeps one decimal place, unlike the other metrics here.
    /// </summary>
    [Precision(8, 1)]
    public decimal? LGR { get; set; }

    [Precision(8, 2)]
    public decimal? WaterProcess { get; set; }

    [Precision(8, 2)]
    public decimal? WGR { get; set; }

    [Precision(8, 2)]
    public decimal? PipelinePressure { get; set; }

    [Precision(8, 2)]
    public decimal? PipelineTemparature { get; set; }

    /// <summary>
    /// Mapped to xmin; a save is rejected if the row changed after it was read.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public DateTimeOffset Month { get; set; }

    public PEReport PEReport { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyFPSOFieldD>()
            .UseXminAsConcurrencyToken();
    }
}

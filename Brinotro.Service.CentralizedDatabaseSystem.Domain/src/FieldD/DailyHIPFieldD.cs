/*
 * EF Core entity for table DailyHIPFieldD that holds one row per Date through a unique index. It
 * stores nullable daily HIP metrics (gas, condensate, water, separator and pipeline readings) at
 * fixed precision, plus jsonb Extras, Month and a PEReport navigation. PostgreSQL's xmin column
 * serves as the concurrency token once the static OnModelCreating configures it.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;

[Table("DailyHIPFieldD")]
[Index(nameof(Date), IsUnique = true)]
public class DailyHIPFieldD : IPosgresEntitiy, IPEReportSection
{
    [Key] [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")] public string Extras { get; set; }

    public DateTimeOffset Date { get; set; }

    /// <summary>
    /// At Precision(4, 2) the largest storable value is 99.99.
    /// </summary>
    [Precision(4, 2)]
    public decimal? UpTime { get; set; }

    [Precision(8, 2)]
    public decimal? GasExport { get; set; }

    [Precision(8, 2)]
    public decimal? GasFuel { get; set; }

    [Precision(8, 2)]
    public decimal? GasVent { get; set; }

    [Precision(8, 2)]
    public decimal? GasTotal { get; set; }

    [Precision(8, 2)]
    public decimal? CondensateExport { get; set; }

    /// <summary>
    /// CGR keeps one decimal place; Precision(8, 1) caps it at 9999999.9.
    /// </summary>
    [Precision(8, 1)]
    public decimal? CGR { get; set; }

    [Precision(8, 2)]
    public decimal? WaterProduced { get; set; }

    [Precision(8, 2)]
    public decimal? WGR { get; set; }

    [Precision(8, 2)]
    public decimal? ProducedSeparatorPressure { get; set; }

    [Precision(8, 2)]
    public decimal? ProducedSeparatorTemparature { get; set; }

    [Precision(8, 2)]
    public decimal? PipelinePressure { get; set; }

    [Precision(8, 2)]
    public decimal? PipelineTemparature { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public DateTimeOffset Month { get; set; }

    public PEReport PEReport { get; set; }

    /// <summary>
    /// Static, so it affects the model only when called with the context's ModelBuilder; it makes
    /// xmin the row version.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyHIPFieldD>()
            .UseXminAsConcurrencyToken();
    }
}

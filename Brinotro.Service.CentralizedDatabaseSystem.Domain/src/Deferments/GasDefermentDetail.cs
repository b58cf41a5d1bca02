/*
 * Maps gas deferment records to the GasDefermentDetail table through Entity Framework Core, with
 * optional text, enum and fixed-precision loss and capacity values. The owning context must call
 * the static OnModelCreating so that PostgreSQL's xmin column serves as the concurrency token.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

/// <summary>
/// The composite index orders StartDate before EndDate, so filters on StartDate can use it. Only No
/// is unique, and because No is nullable, PostgreSQL by default lets many rows leave it null.
/// </summary>
[Table("GasDefermentDetail")]
[Index(nameof(StartDate), nameof(EndDate), IsUnique = false)]
[Index(nameof(Field), IsUnique = false)]
[Index(nameof(Facility_Platform), IsUnique = false)]
[Index(nameof(DowntimeCategory), IsUnique = false)]
[Index(nameof(PrimaryCause), IsUnique = false)]
[Index(nameof(SecondaryCause), IsUnique = false)]
[Index(nameof(DowntimeType), IsUnique = false)]
[Index(nameof(Status), IsUnique = false)]
[Index(nameof(No), IsUnique = true)]
public class GasDefermentDetail : IPosgresEntitiy
{
    /// <summary>
    /// The database assigns Id on insert.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    public string? No { get; set; }

    public string? Reporting { get; set; }

    public string? Field { get; set; }

    public string? Facility_Platform { get; set; }

    public DefermentDetailDowntimeCategory? DowntimeCategory { get; set; }

    public DateTimeOffset StartDate { get; set; }

    public DateTimeOffset EndDate { get; set; }

    public DefermentDetailPrimaryCause? PrimaryCause { get; set; }

    public DefermentDetailSecondaryCause? SecondaryCause { get; set; }

    /// <summary>
    /// Precision 12 with scale 3 allows nine digits before the point, for example 123456789.123,
    /// and larger values are rejected on save.
    /// </summary>
    [Precision(12, 3)]
    public decimal? CumulativeVolume_kb { get; set; }

    [Precision(12, 3)]
    public decimal? AnnualizedLoss_MMscfd { get; set; }

    public DefermentDetailDowntimeType? DowntimeType { get; set; }

    public string? ProblemStatement_Remark { get; set; }

    public string? WayForwardDescription { get; set; }

    public DefermentDetailStatus? Status { get; set; }

    [Precision(12, 3)]
    public decimal? HLCapacity { get; set; }

    [Precision(12, 3)]
    public decimal? LYCapacity { get; set; }

    [Precision(12, 3)]
    public decimal? BUCapacity { get; set; }

    [Precision(12, 3)]
    public decimal? MonthlyLoss_MMscfd { get; set; }

    [Precision(12, 3)]
    public decimal? HL_Loss_MMscfd { get; set; }

    [Precision(12, 3)]
    public decimal? LY_Loss_MMscfd { get; set; }

    [Precision(12, 3)]
    public decimal? BU_Loss_MMscfd { get; set; }

    public string? Month { get; set; }

    public string? Year { get; set; }

    [Precision(4, 2)]
    public double? DurationDay { get; set; }

    public int? TotalDays { get; set; }
    
    /// <summary>
    /// EF Core puts the xmin value it read into the WHERE clause of updates and deletes. If another
    /// write changed the row, nothing matches and SaveChanges throws DbUpdateConcurrencyException.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }
    
    /// <summary>
    /// Because this method is static and not an override, it runs only when the DbContext's own
    /// OnModelCreating calls it.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<GasDefermentDetail>().UseXminAsConcurrencyToken();
    }
}

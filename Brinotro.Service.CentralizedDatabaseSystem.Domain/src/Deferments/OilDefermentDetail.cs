/*
 * Maps one oil deferment record to a PostgreSQL table through Entity Framework Core: where and
 * when production was lost, its categorised causes, and the loss and capacity figures. Indexes
 * cover the filter columns and No is unique. The static OnModelCreating has to be invoked during
 * model building to enable the xmin concurrency token.
 */
using Brinotro.Core.Domain.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

[Table("OilDefermentDetail")]
[Microsoft.EntityFrameworkCore.Index(nameof(StartDate), nameof(EndDate))]
[Microsoft.EntityFrameworkCore.Index(nameof(Field))]
[Microsoft.EntityFrameworkCore.Index(nameof(Facility_Platform))]
[Microsoft.EntityFrameworkCore.Index(nameof(DowntimeCategory))]
[Microsoft.EntityFrameworkCore.Index(nameof(PrimaryCause))]
[Microsoft.EntityFrameworkCore.Index(nameof(SecondaryCause))]
[Microsoft.EntityFrameworkCore.Index(nameof(DowntimeType))]
[Microsoft.EntityFrameworkCore.Index(nameof(Status))]
[Microsoft.EntityFrameworkCore.Index(nameof(No),IsUnique = true)]
public class OilDefermentDetail : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    public string No { get; set; }
    public string Reporting { get; set; }
    public string Field { get; set; }
    public string Facility_Platform { get; set; }
    public DefermentDetailDowntimeCategory? DowntimeCategory { get; set; }
    public DateTimeOffset StartDate { get; set; }
    public DateTimeOffset EndDate { get; set; }
    public DefermentDetailPrimaryCause? PrimaryCause { get; set; }
    public DefermentDetailSecondaryCause? SecondaryCause { get; set; }
    /// <summary>
    /// Precision 12,3 allows nine integer digits and three decimals, and the same holds for every
    /// loss and capacity column below.
    /// </summary>
    [Precision(12,3)]
    public decimal? CumulativeVolume_kb { get; set; }
    [Precision(12,3)]
    public decimal? AnnualizedLoss_MMscfd { get; set; }
    public DefermentDetailDowntimeType? DowntimeType { get; set; }
    public string ProblemStatement_Remark { get; set; }
    public string WayForwardDescription { get; set; }
    public DefermentDetailStatus? Status { get; set; }
    [Precision(12,3)]
    public decimal? HLCapacity { get; set; }
    [Precision(12,3)]
    public decimal? LYCapacity { get; set; }
    [Precision(12,3)]
    public decimal? BUCapacity { get; set; }
    [Precision(12,3)]
    public decimal? MonthlyLoss_MMscfd { get; set; }
    [Precision(12,3)]
    public decimal? HL_Loss_MMscfd { get; set; }
    [Precision(12,3)]
    public decimal? LY_Loss_MMscfd { get; set; }
    [Precision(12,3)]
    public decimal? BU_Loss_MMscfd { get; set; }
    /// <summary>
    /// Month and Year are free text, set independently of StartDate and EndDate.
    /// </summary>
    public string Month { get; set; }
    public string Year { get; set; }
    /// <summary>
    /// Precision 4,2 tops out at 99.99, so a duration of 100 days or more cannot be stored.
    /// </summary>
    [Precision(4,2)]
    public double? DurationDay { get; set; }
    public int? TotalDays { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        // The xmin system column acts as a row version, so saving a row that changed since it was
        // read throws a concurrency exception.
        modelBuilder.Entity<OilDefermentDetail>().UseXminAsConcurrencyToken();
    }
    [ConcurrencyCheck]
    public uint xmin { get; set; }
}

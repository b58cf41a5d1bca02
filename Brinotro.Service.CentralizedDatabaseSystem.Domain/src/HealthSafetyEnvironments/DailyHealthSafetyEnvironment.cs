/*
 * Stores one row of health, safety, environment and weather figures per Date, using Entity
 * Framework Core with a unique index on Date. A row can link to a CombinedDailyReport as one of
 * its sections. Optimistic concurrency relies on the PostgreSQL xmin system column. That column is
 * registered by the static OnModelCreating, which must be called while the model is built for the
 * mapping to apply. The three validation hooks finish at once without any checks.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;

[Table("DailyHealthSafetyEnvironment")]
[Index(nameof(Date), IsUnique = true)]
public class DailyHealthSafetyEnvironment
    : IValidation, IPosgresEntitiy, ICombinedDailyReportSection
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    /// <summary>
    /// Stored as PostgreSQL jsonb, so the database rejects a string that is not valid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }
    /// <summary>
    /// The unique index compares whole DateTimeOffset values, so two different times on the same
    /// calendar day are distinct keys. Saving a second row with an identical value fails with a
    /// unique-constraint violation.
    /// </summary>
    public DateTimeOffset Date { get; set; }
    public DateTimeOffset? LastLTIDate { get; set; }
    public int? SK10DaysLTIFree { get; set; }
    public DateTimeOffset? LastDrillExerciseConducted { get; set; }
    public DateTimeOffset? LastAnnualESDTest { get; set; }
    public DateTimeOffset? NextAnnualESDTest { get; set; }

    public int? Injurious_MTC_FACCount { get; set; }
    public DateTimeOffset? Injurious_MTC_FACDate { get; set; }
    public int? NearMissCount { get; set; }
    public DateTimeOffset? NearMissDate { get; set; }
    public int? PropertyDamageCount { get; set; }
    public DateTimeOffset? PropertyDamageDate { get; set; }
    public int? TotalUCUXToday { get; set; }
    public int? TotalUCUXThisMonth { get; set; }
    public int? HIP_LQ { get; set; }
    public int? HIP_ALQ { get; set; }
    public int? Total_HIP_POB { get; set; }
    public int? AvailableBedding { get; set; }

    /// <summary>
    /// StringLength sets the column's maximum length, and data-annotation validation checks it
    /// before saving.
    /// </summary>
    [StringLength(50)]
    public string? Operation_Catering_NonEssential { get; set; }
    [StringLength(50)]
    public string? Weather { get; set; }
    public int? WindSpeed { get; set; }
    [StringLength(50)]
    public string? WindDirection { get; set; }
    [StringLength(100)]
    public string? SwellWaveHeight { get; set; }
    public int? Visibility { get; set; }

    #region combined daily report
    public CombinedDailyReport? CombinedDailyReport { get; set; }
    #endregion combined daily report

    #region xmin concurrency token

    /// <summary>
    /// The uint type matches PostgreSQL's 32-bit transaction id. The database changes xmin on every
    /// row update, so saving with a stale value raises DbUpdateConcurrencyException.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyHealthSafetyEnvironment>().UseXminAsConcurrencyToken();
    }

    #endregion xmin concurrency token

    #region validations
    /// <summary>
    /// All three hooks return a completed task, so every create, update and delete passes this
    /// level; duplicate dates are caught only by the index.
    /// </summary>
    public Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        return Task.CompletedTask;
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
    {
        return Task.CompletedTask;
    }

    public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object? dbObject = null)
    {
        return Task.CompletedTask;
    }

    #endregion validations
}

/*
 * Entity Framework Core entity for one daily production operations report row in a PostgreSQL
 * table, indexed by Date. It holds safety counts, upstream and export quantities, personnel
 * counts, uptime text, test and lifting dates, completion records stored as jsonb, and submitter
 * details. DailyProductionOperationsReportHandler fills HIP_Total and LMT_Total on create and
 * update. In its created and updated hooks, the handler copies the uptime and produced water
 * figures into other daily tables keyed by the same Date. Concurrent edits are caught through
 * PostgreSQL's xmin row version.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;

[Table("DailyProductionOperationsReport")]
[Index(nameof(Date))]
public class DailyProductionOperationsReport : IPosgresEntitiy<long>, IValidation
{
    /// <summary>
    /// Identity column: the database assigns the value on insert.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    /// <summary>
    /// The handler matches related daily rows by exact equality on this value, so reports whose
    /// Date values are different instants link to different rows.
    /// </summary>
    public DateTimeOffset Date { get; set; }

    public int? LossTimeInjuryFree { get; set; }

    public int? NearMissCount { get; set; }

    public int? LOPC { get; set; }

    #region Upstream Information

    /* HIP */
    #region HIP
    [Precision(15, 3)]
    public decimal? HIP_FuelGasConsumption { get; set; }

    /// <summary>
    /// Precision(15, 3) here and on the other decimal columns allows 15 digits in total with 3
    /// after the point, so values go up to 999,999,999,999.999.
    /// </summary>
    [Precision(15, 3)]
    public decimal? LMT_FuelGasConsumption { get; set; }

    #endregion HIP

    /* LMT */
    #region LMT

    [Precision(15, 3)]
    public decimal? HIP_ProducedWater { get; set; }

    /// <summary>
    /// HIP_ProducedWater and this value feed TotalHIP and TotalFPSO of the allocated well water row
    /// for the same Date, with null counted as 0.
    /// </summary>
    [Precision(15, 3)]
    public decimal? LMT_ProducedWater { get; set; }

    [Precision(15, 3)]
    public decimal? LMT_Flaring { get; set; }

    [Precision(15, 3)]
    public decimal? HIP_Venting { get; set; }

    #endregion LMT

    #endregion Upstream Information

    #region Downstream Information

    #region Export Information
    [Precision(15, 3)]
    public decimal? Crude_LMT_DailyActual { get; set; }

    [Precision(15, 3)]
    public decimal? Crude_LMT_MTDActual { get; set; }

    [Precision(15, 3)]
    public decimal? Crude_LMT_YTDActual { get; set; }

    [Precision(15, 3)]
    public decimal? Gas_HIP_DailyExport { get; set; }

    [Precision(15, 3)]
    public decimal? Gas_LMT_DailyExport { get; set; }

    [Precision(15, 3)]
    public decimal? Gas_HIP_MoistureContent { get; set; }

    [Precision(15, 3)]
    public decimal? Gas_LMT_MoistureContent { get; set; }

    [Precision(15, 3)]
    public decimal? Gas_HIP_WellGasProduction { get; set; }

    [Precision(15, 3)]
    public decimal? Gas_LMT_WellGasProduction { get; set; }

    [Precision(15, 3)]
    public decimal? Gas_HIP_MTDExport { get; set; }

    [Precision(15, 3)]
    public decimal? Gas_LMT_MTDExport { get; set; }

    [Precision(15, 3)]
    public decimal? Gas_HIP_YTDExport { get; set; }

    [Precision(15, 3)]
    public decimal? Gas_LMT_YTDExport { get; set; }

    [Precision(15, 3)]
    public decimal? Condensate_HIP_DailyActual { get; set; }

    [Precision(15, 3)]
    public decimal? Condensate_HIP_MTDActual { get; set; }

    [Precision(15, 3)]
    public decimal? Condensate_HIP_YTDActual { get; set; }

    #endregion Export Information

    #region PersonnelOnBoard

    public int? HIP_Operation { get; set; }

    public int? LMT_Operation { get; set; }

    public int? HIP_Catering { get; set; }

    public int? LMT_Catering { get; set; }

    public int? HIP_ContractorVisitor { get; set; }

    public int? LMT_ContractorVisitor { get; set; }

    /// <summary>
    /// Whatever a caller sends here is replaced: the handler overwrites HIP_Total and LMT_Total on
    /// every create and update with the sum of the three counts above.
    /// </summary>
    public int? HIP_Total { get; set; }

    public int? LMT_Total { get; set; }

    #endregion PersonnelOnBoard

    #region Upptime
    /// <summary>
    /// Kept as text. The handler copies HIP_UpTime and LMT_UpTime to other tables only when
    /// decimal.TryParse succeeds, so non-numeric text is stored here but not propagated.
    /// </summary>
    public string? HIP_UpTime { get; set; }

    public string? LMT_UpTime { get; set; }
    #endregion Upptime

    #endregion Downstream Information

    #region ESD Information

    public DateTimeOffset? HIP_LastConductedESDTest { get; set; }

    public DateTimeOffset? LMT_LastConductedESDTest { get; set; }

    public DateTimeOffset? HIP_NextPlanESDTest { get; set; }

    public DateTimeOffset? LMT_NextPlanESDTest { get; set; }

    #region Pigging

    public DateTimeOffset? HIP_LastConductedPiggingOnExportPipeline { get; set; }

    public DateTimeOffset? HIP_NextPlanPiggingOnExportPipeline { get; set; }

    #endregion Pigging

    #endregion ESD Information

    #region Tanker

    public DateTimeOffset? LastLiftingDate { get; set; }

    /// <summary>
    /// Free text rather than a pair of dates, so no range format is checked.
    /// </summary>
    public string? NextLiftingDateRange { get; set; }

    [Precision(15, 3)]
    public decimal? Volume { get; set; }

    [Precision(15, 3)]
    public decimal? TargetLiftingVolume { get; set; }

    #endregion

    [StringLength(2500)]
    public string? KeyActivityHighLight { get; set; }

    /// <summary>
    /// The whole collection is serialized into one jsonb column of this row rather than a child
    /// table, so the items have no keys of their own.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public ICollection<ReportCompletion>? ReportCompletions { get; set; }

    /// <summary>
    /// Also a jsonb column, and nothing in this class keeps it in step with the last entry of
    /// ReportCompletions.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public ReportCompletion? LastReportCompletion { get; set; }

    public DateTimeOffset? StartDate { get; set; }

    public DateTimeOffset? EndDate { get; set; }

    #region Submitter

    [StringLength(500)]
    public string? User { get; set; }

    [StringLength(500)]
    public string? UserPosition { get; set; }

    [StringLength(500)]
    public string? UserDepartment { get; set; }

    public int Revision { get; set; }

    public DateTimeOffset LastUpdatedDateTime { get; set; }

    public DailyProductionOperationsReportStatus Status { get; set; }

    [StringLength(500)]
    public string? Remark { get; set; }

    #endregion Submitter

    #region Concurrency

    /// <summary>
    /// Mapped to PostgreSQL's xmin system column, which changes whenever the row is written. An
    /// update carrying an older value fails with a concurrency conflict instead of overwriting.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    /// <summary>
    /// Static, so it takes effect only when the context's model setup calls it; it registers xmin
    /// as the concurrency token.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyProductionOperationsReport>()
                .UseXminAsConcurrencyToken();
    }

    #endregion Concurrency

    #region Validation

    /// <summary>
    /// All three validation hooks complete at once, so this entity adds no create, update or delete
    /// rules of its own.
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

    #endregion Validation
}

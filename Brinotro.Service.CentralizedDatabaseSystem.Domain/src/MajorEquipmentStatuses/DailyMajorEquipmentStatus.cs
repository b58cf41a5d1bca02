/*
 * Records one major equipment's status per date, along with system and user validation state and
 * JSON validation results. On create, it first resolves the equipment name case-insensitively
 * against MajorEquipment, inserting one if missing. It then fills an empty remark from the same
 * equipment's status one day earlier. On update, only the name resolution runs, so remarks are
 * never carried forward then.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;
using Brinotro.Core.Domain.Validations;
using Brinotro.Core.Domain.UnitOfWorks;
using System.Linq.Expressions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;

[Table("DailyMajorEquipmentStatus")]
[Index(nameof(Date))]
[Index(nameof(Status))]
[Index(nameof(MajorEquipmentName),nameof(Date), IsUnique = true)]
public class DailyMajorEquipmentStatus: IValidation, IPosgresEntitiy, ICombinedDailyReportSection, IValidationEntity
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string Extras { get; set; }

    public DateTimeOffset Date { get; set; }

    [StringLength(100)]
    [Required(AllowEmptyStrings = false)]
    public string MajorEquipmentName { get; set; }


    [StringLength(20)]
    public string Status { get; set; }

    [StringLength(255)]
    public string Remark { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    // Navigational properties
    public CombinedDailyReport CombinedDailyReport { get; set; }
    public MajorEquipment MajorEquipment { get; set; }
    /// <summary>
    /// Validation flags and timestamps are kept separately for the system and for the user; the
    /// timestamps stay null until set.
    /// </summary>
    public ModelValidationStatus IsValidatedBySystem { get; set; }
    public DateTimeOffset? SystemValidateDateTime { get; set; }
    public ModelValidationStatus IsValidatedByUser { get; set; }
    public DateTimeOffset? UserValidationDateTime { get; set; }

    /// <summary>
    /// Detailed validation output is stored as free-form JSON in a jsonb column.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string ValidationResults { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyMajorEquipmentStatus>().UseXminAsConcurrencyToken();
    }

    /// <summary>
    /// Order matters here: the name is normalized first, so the remark lookup below compares
    /// against the stored equipment spelling.
    /// </summary>
    public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        await CheckAndCreateMajorEquipmentStatusAsync(unitOfWork);

        await ValidateDailyMajorEquipmentStatusDataAsync(unitOfWork);
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork) => Task.CompletedTask;

    public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
    {
        return CheckAndCreateMajorEquipmentStatusAsync(unitOfWork);
    }

    /// <summary>
    /// Resolves the name the same way as DailyLogistic: trimmed and upper-cased for matching, but
    /// stored in the first spelling seen. That spelling becomes this row's foreign key to
    /// MajorEquipment.Name.
    /// </summary>
    private async Task CheckAndCreateMajorEquipmentStatusAsync(IUnitOfWork unitOfWork)
    {
        string majorEquipmentName = MajorEquipmentName.Trim().ToUpper();
        MajorEquipment majorEquipment =
            await (unitOfWork.GetGenericRepository<MajorEquipment>().Get()
                    .Where(majorEquipment => majorEquipment.Name.ToUpper() == majorEquipmentName)).
                FirstOrDefaultAsync();
        if (majorEquipment == null)
        {
            // A new equipment keeps the name trimmed and in original case; later
            // entries then adopt that spelling.
            majorEquipment = unitOfWork.GetGenericRepository<MajorEquipment>().Insert(new MajorEquipment
            {
                Name = MajorEquipmentName.Trim()
            });
        }

        MajorEquipmentName = majorEquipment.Name;
    }

    /// <summary>
    /// Carries yesterday's remark forward only when this one is null or empty. A non-empty remark
    /// is kept as is.
    /// </summary>
    private async Task ValidateDailyMajorEquipmentStatusDataAsync(IUnitOfWork unitOfWork)
    {
        if (string.IsNullOrEmpty(Remark))
        {
            string majorEquipmentName = MajorEquipmentName.Trim().ToUpper();
            // The read is untracked, so the previous day's row is not attached to the unit of
            // work. It matches only a Date exactly one day earlier at the same time of day. With
            // no such row, Remark ends up null.
            DailyMajorEquipmentStatus yesterdayMajorEquipmentStatus = await unitOfWork
                .GetGenericRepository<DailyMajorEquipmentStatus>().Get().AsNoTracking()
                .Where(x => x.MajorEquipmentName.ToUpper() == majorEquipmentName)
                .Where(x => x.Date == Date.AddDays(-1))
                .FirstOrDefaultAsync();
            Remark = !string.IsNullOrEmpty(Remark) ? Remark : yesterdayMajorEquipmentStatus?.Remark;
        }
    }

}

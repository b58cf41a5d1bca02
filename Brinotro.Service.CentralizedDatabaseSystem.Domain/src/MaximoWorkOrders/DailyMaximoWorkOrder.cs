/*
 * Stores daily counts per work order type in the PM, CM, CB and MO columns plus their Total, with
 * at most one row per type name and Date. Both create and update validation recompute Total and
 * then resolve WorkOrderTypeName against the WorkOrderType table, adding a new type when none
 * matches. This keeps the name-based foreign key valid. Delete validation does nothing.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders;

[Table("DailyMaximoWorkOrder")]
[Index(nameof(WorkOrderTypeName), nameof(Date), IsUnique = true)]
[Index(nameof(Date), IsUnique = false)]
public class DailyMaximoWorkOrder : IPosgresEntitiy, IValidation, ICombinedDailyReportSection
{
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string Extras { get; set; }

    public DateTimeOffset Date { get; set; }

    public string Period { get; set; }

    /// <summary>
    /// Must end up equal to a stored WorkOrderType.Name, because the relationship set up in
    /// WorkOrderType uses Name as its key.
    /// </summary>
    [StringLength(100)]
    [Required(AllowEmptyStrings = false)]
    public string WorkOrderTypeName { get; set; }

    public int? PM { get; set; }
    public int? CM { get; set; }
    public int? CB { get; set; }
    public int? MO { get; set; }
    public int? Total { get; set; }

    [StringLength(255)]
    public string Remark { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public WorkOrderType WorkOrderType { get; set; }
    public CombinedDailyReport CombinedDailyReport { get; set; }


    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyMaximoWorkOrder>().UseXminAsConcurrencyToken();
    }

    public Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        // Null counts are treated as zero, so Total is never left null and any supplied value is
        // overwritten; for example, PM 3, CM null, CB 2 and MO 1 give 6.
        Total = (PM ?? 0) + (CM ?? 0) + (CB ?? 0) + (MO ?? 0);
        return CheckAndCreateWorkOrderTypeAsync(unitOfWork);
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork) => Task.CompletedTask;

    public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
    {
        // Recomputed on update too, so Total tracks the counts after every edit.
        Total = (PM ?? 0) + (CM ?? 0) + (CB ?? 0) + (MO ?? 0);
        return CheckAndCreateWorkOrderTypeAsync(unitOfWork);
    }

    /// <summary>
    /// Matches the type name ignoring case and surrounding spaces. If a match is found,
    /// WorkOrderTypeName is rewritten to the stored spelling so the foreign key on Name matches
    /// exactly. With no match, a new type is inserted using the name with surrounding spaces removed.
    /// Throws if WorkOrderTypeName is null.
    /// </summary>
    private async Task CheckAndCreateWorkOrderTypeAsync(IUnitOfWork unitOfWork)
    {
        // Upper-casing both sides makes "pm " and "PM" find the same stored type.
        var workOrderTypeName = WorkOrderTypeName.Trim().ToUpper();
        var workOrderType = await unitOfWork.GetGenericRepository<WorkOrderType>()
            .Get()
            .Where(workOrderType => workOrderType.Name.ToUpper() == workOrderTypeName)
            .FirstOrDefaultAsync();

        // The trimmed new name is passed to Insert, and the returned entity's Name is then used.
        workOrderType ??= unitOfWork.GetGenericRepository<WorkOrderType>().Insert(new WorkOrderType() { Name = WorkOrderTypeName.Trim() });
        WorkOrderTypeName = workOrderType.Name;
    }
}

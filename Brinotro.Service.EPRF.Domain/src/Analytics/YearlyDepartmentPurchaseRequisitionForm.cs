/*
 * Entity Framework entity for one department's yearly analytic record, with its monthly and daily
 * breakdowns kept as PostgreSQL jsonb columns rather than child tables. Unique indexes allow one
 * row per department and year, and one per department and date. The static OnModelCreating only
 * takes effect if the DbContext's model setup calls it. It makes the PostgreSQL xmin system column
 * the optimistic concurrency token, so saving a stale copy fails instead of overwriting another
 * save.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.EPRF.Domain.Analytics;

[Table(nameof(YearlyDepartmentPurchaseRequisitionForm))]
[Index(nameof(YearlyDepartmentPurchaseRequisitionForm.DepartmentCode), nameof(YearlyDepartmentPurchaseRequisitionForm.Year), IsUnique = true)]
[Index(nameof(YearlyDepartmentPurchaseRequisitionForm.DepartmentCode), nameof(YearlyDepartmentPurchaseRequisitionForm.Date), IsUnique = true)]
public class YearlyDepartmentPurchaseRequisitionForm : AnalyticBase, IPosgresEntitiy, IEntity, IYearlyPurchaseRequisitionForm
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [StringLength(255)]
    public string? DepartmentCode { get; set; }

    public int Year { get; set; }

    [Column(TypeName = "jsonb")]
    public ICollection<MonthlyPurchaseRequisitionForm> MonthlyPurchaseRequisitionForms { get; set; }

    [Column(TypeName = "jsonb")]
    public ICollection<DailyPurchaseRequisitionForm> DailyPurchaseRequisitionForms { get; set; }

    /// <summary>
    /// Filled by PostgreSQL on each row change and compared on update once mapped as the
    /// concurrency token; code should not set it.
    /// </summary>
    public uint xmin { get; set; }    //CONCURRENCY

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<YearlyDepartmentPurchaseRequisitionForm>()
            .UseXminAsConcurrencyToken()
            ;
    }
}

/*
 * Entity Framework entity for the all-department yearly analytic record, with monthly and daily
 * breakdowns stored as PostgreSQL jsonb columns. Unique indexes on Year and on Date allow only one
 * row per year. The static OnModelCreating must be called from the DbContext's model setup to make
 * xmin the optimistic concurrency token.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.EPRF.Domain.Analytics;

[Table(nameof(YearlyPurchaseRequisitionForm))]
[Index(nameof(YearlyPurchaseRequisitionForm.Year), IsUnique = true)]
[Index(nameof(YearlyPurchaseRequisitionForm.Date), IsUnique = true)]
public class YearlyPurchaseRequisitionForm : AnalyticBase, IPosgresEntitiy, IEntity, IYearlyPurchaseRequisitionForm
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    public int Year { get; set; }

    [Column(TypeName = "jsonb")]
    public ICollection<MonthlyPurchaseRequisitionForm> MonthlyPurchaseRequisitionForms { get; set; }

    [Column(TypeName = "jsonb")]
    public ICollection<DailyPurchaseRequisitionForm> DailyPurchaseRequisitionForms { get; set; }

    /// <summary>
    /// Set by PostgreSQL whenever the row changes, so two writers saving the same year cannot
    /// silently overwrite each other.
    /// </summary>
    public uint xmin { get; set; }    //CONCURRENCY

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<YearlyPurchaseRequisitionForm>()
            .UseXminAsConcurrencyToken()
            ;
    }
}

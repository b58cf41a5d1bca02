/*
 * Lookup table of work order type names. Each unique Name is the principal key for
 * DailyMaximoWorkOrder rows, and OnModelCreating sets up both xmin concurrency and that
 * relationship.
 */
using Brinotro.Core.Domain.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders;

[Table("WorkOrderType")]
[Index(nameof(Name), IsUnique = true)]
public class WorkOrderType : IPosgresEntitiy
{
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    /// <summary>
    /// The unique index makes names distinct, as a principal key requires.
    /// </summary>
    [StringLength(100)]
    public string Name { get; set; }

    public ICollection<DailyMaximoWorkOrder> DailyMaximoWorkOrders { get; set; }


    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<WorkOrderType>().UseXminAsConcurrencyToken();

        // The key is Name, not Id, so a daily row's WorkOrderTypeName must match exactly. Deleting
        // a type also deletes all of its daily rows.
        modelBuilder.Entity<WorkOrderType>()
            .HasMany(workOrderType => workOrderType.DailyMaximoWorkOrders)
            .WithOne(dailyWorkOrderType => dailyWorkOrderType.WorkOrderType)
            .OnDelete(DeleteBehavior.Cascade)
            .HasPrincipalKey(x => x.Name)
            .HasForeignKey(x => x.WorkOrderTypeName);
    }
}

/*
 * Entity Framework maps this entity to the DailyGasProductionDeliverySchedule table, holding at
 * most one row per Date and a link to a monthly schedule. Optimistic concurrency uses PostgreSQL's
 * xmin row version, which is set up through the static OnModelCreating hook.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

/// <summary>
/// The unique index on Date makes inserting a second row for an existing Date fail at the database.
/// </summary>
[Table("DailyGasProductionDeliverySchedule")]
[Index(nameof(Date), IsUnique = true)]
public class DailyGasProductionDeliverySchedule : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    public DateTimeOffset Date { get; set; }
    public DateTimeOffset MonthDate { get; set; }
    public int? TotalGas { get; set; }
    public int? HIP { get; set; }
    public int? FPSO { get; set; }
    public string Revision { get; set; }
    public string Remark { get; set; }
    public DeliveryScheduleStatus Status { get; set; }

    //Navigation Property
    public MonthlyGasProductionDeliverySchedule MonthlyGasProductionDeliverySchedule { get; set; }

    /// <summary>
    /// xmin is PostgreSQL's system column that changes on every row update, so saving with a stale
    /// value raises a concurrency exception instead of overwriting.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }
    /// <summary>
    /// Entity Framework does not call this static method on its own, so a DbContext's model
    /// building must invoke it.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder) =>
        modelBuilder.
            Entity<DailyGasProductionDeliverySchedule>().
            UseXminAsConcurrencyToken();
}

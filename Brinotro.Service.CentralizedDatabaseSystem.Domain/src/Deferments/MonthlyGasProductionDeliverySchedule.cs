/*
 * Maps one month of gas delivery schedule to a PostgreSQL table through Entity Framework Core,
 * keyed by an identity Id but unique by Date. The daily schedules link to that Date, and the
 * static OnModelCreating has to be invoked during model building for that link and the xmin
 * concurrency token to take effect.
 */
using Brinotro.Core.Domain.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;


[Table("MonthlyGasProductionDeliverySchedule")]
[Microsoft.EntityFrameworkCore.Index(nameof(Date),IsUnique = true)]
public class MonthlyGasProductionDeliverySchedule : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    public DateTimeOffset Date { get; set; }
    public int? TotalGas { get; set; }
    public int? HIP { get; set; }
    public int? FPSO { get; set; }
    /// <summary>
    /// Precision 5,3 leaves two integer digits and three decimals, so each average column holds at
    /// most 99.999.
    /// </summary>
    [Precision(5,3)]
    public double? AverageOfTotalGas { get; set; }
    [Precision(5,3)]
    public double? AverageOfHIP { get; set; }
    [Precision(5,3)]
    public double? AverageOfFPSO { get; set; }
    public DeliveryScheduleStatus Status { get; set; }
    public ICollection<DailyGasProductionDeliverySchedule> DailyGasProductionDeliverySchedules { get; set; }
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<MonthlyGasProductionDeliverySchedule>().UseXminAsConcurrencyToken();
        // Daily rows reference the month's Date through their MonthDate, not its Id; deleting a
        // month deletes its daily rows too.
        modelBuilder.Entity<MonthlyGasProductionDeliverySchedule>()
        .HasMany(x => x.DailyGasProductionDeliverySchedules)
        .WithOne(x => x.MonthlyGasProductionDeliverySchedule)
        .OnDelete(DeleteBehavior.Cascade)
        .HasPrincipalKey(x=>x.Date)
        .HasForeignKey(x=>x.MonthDate);
    }
    [ConcurrencyCheck]
    public uint xmin { get; set; }
}

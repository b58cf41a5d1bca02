/*
 * Defines the MajorEquipment lookup table. Each unique name is the key that
 * DailyMajorEquipmentStatus rows reference.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;

[Table("MajorEquipment")]
[Index(nameof(Name),IsUnique = true)]
public class MajorEquipment: IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [StringLength(100)]
    public string Name { get; set; }

    public ICollection<DailyMajorEquipmentStatus> DailyMajorEquipmentStatuses { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<MajorEquipment>().UseXminAsConcurrencyToken();

        // Statuses link to equipment through Name as the principal key and MajorEquipmentName as
        // the foreign key, not through Id. Deleting an equipment cascades and removes all its
        // daily statuses.
        modelBuilder.Entity<MajorEquipment>().HasMany(majorEquipment =>
                majorEquipment.DailyMajorEquipmentStatuses).WithOne(dailyMajorEquipmentStatus => 
                dailyMajorEquipmentStatus.MajorEquipment).OnDelete(DeleteBehavior.Cascade).
            HasPrincipalKey(x => x.Name).HasForeignKey(x => x.MajorEquipmentName);
        
    }
}

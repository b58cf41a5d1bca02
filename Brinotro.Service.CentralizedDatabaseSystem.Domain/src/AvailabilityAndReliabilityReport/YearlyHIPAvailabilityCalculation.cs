/*
 * Entity for one year's HIP availability calculation; the unique index on the inherited Year
 * limits the table to one row per year.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;

[Table("YearlyHIPAvailabilityCalculation")]
[Index(nameof(YearlyAvailabilityAndReliabilityCalculationBase.Year), IsUnique = true)]
public class YearlyHIPAvailabilityCalculation : YearlyAvailabilityAndReliabilityCalculationBase, IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    /// <summary>
    /// Holds the PostgreSQL xmin value; saving a row that another transaction changed since loading
    /// throws DbUpdateConcurrencyException.
    /// </summary>
    [ConcurrencyCheck] public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<YearlyHIPAvailabilityCalculation>()
            .UseXminAsConcurrencyToken();
    }
}

/*
 * Entity for one year's average reliability calculation; the unique index on the inherited Year
 * allows at most one row per year.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;

[Table("YearlyAverageReliabilityCalculation")]
[Index(nameof(YearlyAvailabilityAndReliabilityCalculationBase.Year), IsUnique = true)]
public class YearlyAverageReliabilityCalculation : YearlyAvailabilityAndReliabilityCalculationBase, IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    /// <summary>
    /// PostgreSQL's xmin row version; an update whose stored xmin changed since loading fails as a
    /// concurrency conflict.
    /// </summary>
    [ConcurrencyCheck] public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<YearlyAverageReliabilityCalculation>()
            .UseXminAsConcurrencyToken();
    }
}

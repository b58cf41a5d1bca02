/*
 * Entity for the yearly average availability across facilities. A unique index allows one row per
 * Year, the identity Id is generated by the database, and OnModelCreating registers PostgreSQL's
 * xmin column as the optimistic concurrency token.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    [Table("YearlyAverageAvailabilityCalculation")]
    [Index(nameof(Year), IsUnique = true)]
    public class YearlyAverageAvailabilityCalculation : YearlyAvailabilityAndReliabilityCalculationBase, IPosgresEntitiy
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<YearlyAverageAvailabilityCalculation>()
                .UseXminAsConcurrencyToken();
        }
    }
}

/*
 * Entity for monthly HIP figures in PostgreSQL. It inherits the shared monthly columns, allows one
 * row per Date through a unique index, and has a database-generated Id.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    [Table("MonthlyHIPAvailabilityAndReliabilityCalculation")]
    [Index(nameof(Date), IsUnique = true)]
    public class MonthlyHIPAvailabilityAndReliabilityCalculation : MonthlyAvailabilityAndReliabilityCalulationBase, IPosgresEntitiy
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// Makes xmin the concurrency token, so an update based on a stale copy of the row is
        /// rejected when it is saved rather than silently replacing newer data.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<MonthlyHIPAvailabilityAndReliabilityCalculation>()
                .UseXminAsConcurrencyToken();
        }
    }
}

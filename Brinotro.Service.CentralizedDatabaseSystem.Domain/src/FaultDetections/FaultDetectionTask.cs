/*
 * Defines two PostgreSQL entities. FaultDetectionTask tracks a task's status and timestamps, and
 * FaultDetectionUserConfiguration stores a FaultDetectionSetting as a single jsonb document. Both
 * guard updates with the xmin column, which takes effect only once their static OnModelCreating is
 * called with the context's ModelBuilder.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    [Table(nameof(Domain.FaultDetections.FaultDetectionTask))]
    [Index(nameof(FaultDetectionTask.Status))]
    public class FaultDetectionTask : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public DateTimeOffset LastProcessedAt { get; set; }
        public DateTimeOffset NextReadingTimeStamp { get; set; }
        public FaultDetectionTaskStatus Status { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset LastUpdatedAt { get; set; }
        [ConcurrencyCheck]
        public uint xmin { get; set; }
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<FaultDetectionTask>()
            .UseXminAsConcurrencyToken();
        }
    }

    #region FaultDetectionUser Configuration

    [Table(nameof(Domain.FaultDetections.FaultDetectionUserConfiguration))]
    public class FaultDetectionUserConfiguration : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        /// <summary>
        /// The whole setting object is one jsonb value, so changing a single threshold rewrites the
        /// entire document.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public FaultDetectionSetting FaultDetectionSetting { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset LastUpdatedAt { get; set; }
        [ConcurrencyCheck]
        public uint xmin { get; set; }
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<FaultDetectionUserConfiguration>()
            .UseXminAsConcurrencyToken();
        }
    }


    #endregion
}

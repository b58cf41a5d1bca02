/*
 * Maps one equipment's daily time figures to a PostgreSQL table through Entity Framework Core.
 * xmin serves as the row version for optimistic concurrency, registered by OnModelCreating.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// The composite unique index allows at most one row per EquipmentID and Date; a second insert
    /// with both equal fails.
    /// </summary>
    [Table("DailyAvailabilityAndReliability")]
    [Index(nameof(EquipmentID), nameof(Date), IsUnique = true)]
    [Index(nameof(EquipmentType), IsUnique = false)]
    [Index(nameof(EquipmentID), IsUnique = false)]
    [Index(nameof(EquipmentDescription), IsUnique = false)]
    public class DailyAvailabilityAndReliability : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int64 Id { get; set; }

        public string EquipmentType { get; set; }
        public string EquipmentID { get; set; }
        public string EquipmentDescription { get; set; }

        /// <summary>
        /// Precision 10, scale 2 gives eight digits before the point and two after, e.g.
        /// 12345678.99; null means no figure.
        /// </summary>
        [Precision(10, 2)]
        public decimal? Uptime { get; set; }

        [Precision(10, 2)]
        public decimal? Downtime { get; set; }

        [Precision(10, 2)]
        public decimal? Standby { get; set; }

        [Precision(10, 2)]
        public decimal? Maintenance { get; set; }

        /// <summary>
        /// The unique index compares exact values, so the same day with another time or offset
        /// counts as distinct.
        /// </summary>
        public DateTimeOffset Date { get; set; }

        /// <summary>
        /// An update whose xmin differs from the stored one raises a concurrency exception.
        /// </summary>
        [ConcurrencyCheck]
        public UInt32 xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyAvailabilityAndReliability>().UseXminAsConcurrencyToken();
        }
    }
}

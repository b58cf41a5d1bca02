/*
 * Maps one gas chromatography anomaly event to a PostgreSQL table. Each row holds its day, event,
 * start and end times, duration, status, acknowledgement and remark, plus a jsonb detail with a
 * component name, its value and earlier readings. The indexes target day-scoped and newest-first
 * queries, and updates are checked against the xmin concurrency token.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    [Table(nameof(GasChromatographyAnomalyEvent))]
    [Index(nameof(GasChromatographyAnomalyEvent.Date), nameof(GasChromatographyAnomalyEvent.StartTime), nameof(GasChromatographyAnomalyEvent.EndTime))]
    [Index(nameof(GasChromatographyAnomalyEvent.Date), nameof(GasChromatographyAnomalyEvent.EndTime))]
    [Index(nameof(GasChromatographyAnomalyEvent.Date), nameof(GasChromatographyAnomalyEvent.AcknowledgementStatus))]
    [Index(nameof(GasChromatographyAnomalyEvent.Date), nameof(GasChromatographyAnomalyEvent.GasChromatographyAnomalyEventStatus))]
    [Index(nameof(GasChromatographyAnomalyEvent.StartTime), IsDescending = new[] { true })]
    [Index(nameof(GasChromatographyAnomalyEvent.EndTime), IsDescending = new[] { true })]
    [Index(nameof(GasChromatographyAnomalyEvent.LastUpdatedAt), IsDescending = new[] { true })]
    [Index(nameof(GasChromatographyAnomalyEvent.EventTime), IsDescending = new[] { true })]
    [Index(nameof(GasChromatographyAnomalyEvent.Date), nameof(GasChromatographyAnomalyEvent.EventTime), IsDescending = new[] { false, true })]
    public class GasChromatographyAnomalyEvent : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        // Stored as a PostgreSQL date, so any time-of-day part of the DateTime is dropped on save.
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }
        public DateTimeOffset EventTime { get; set; }
        public DateTimeOffset StartTime { get; set; }
        public DateTimeOffset EndTime { get; set; }
        public TimeSpan Duration { get; set; }

        [Column(TypeName = "jsonb")]
        public GasChromatographyAnomalyEventDetail GasChromatographyAnomalyEventDetail { get; set; }

        public GasChromatographyAnomalyEventStatus GasChromatographyAnomalyEventStatus { get; set; }
        // AcknowledgementStatus is its own column so the Date index can filter on it, while the
        // Acknowledgement object is stored whole as jsonb.
        public AcknowledgementStatus AcknowledgementStatus { get; set; }

        [Column(TypeName = "jsonb")]
        public Acknowledgement Acknowledgement { get; set; }

        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset LastUpdatedAt { get; set; }

        // Sets the column's maximum length to 5000 characters, and longer remarks fail
        // data-annotation validation.
        [StringLength(5000)]
        public string Remark { get; set; }

        [ConcurrencyCheck]
        public uint xmin { get; set; }
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<GasChromatographyAnomalyEvent>()
            .UseXminAsConcurrencyToken();
        }
    }

    public class GasChromatographyAnomalyEventDetail
    {
        public string ComponentName { get; set; }
        public decimal ComponentValue { get; set; }
        /// <summary>
        /// Each earlier reading keeps its timestamp as a string in TimeValuePair, so ordering these
        /// readings by time needs parsing first.
        /// </summary>
        public ICollection<TimeValuePair> ComponentPreviousReadings { get; set; }
    }
}

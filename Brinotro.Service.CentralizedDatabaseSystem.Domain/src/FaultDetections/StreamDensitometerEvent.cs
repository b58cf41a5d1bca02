/*
 * Maps one stream densitometer event to PostgreSQL with the same day, time, status,
 * acknowledgement and remark columns as the other fault events. A jsonb detail lists per-stream
 * data for a train. Besides the attribute indexes and the xmin concurrency token, OnModelCreating
 * adds a partial GIN index over that jsonb detail.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    [Table(nameof(StreamDensitometerEvent))]
    [Index(nameof(StreamDensitometerEvent.Date), nameof(StreamDensitometerEvent.EventTime))]
    [Index(nameof(StreamDensitometerEvent.Date), nameof(StreamDensitometerEvent.AcknowledgementStatus))]
    [Index(nameof(StreamDensitometerEvent.EventTime), IsDescending = new[] { true })]
    [Index(nameof(StreamDensitometerEvent.LastUpdatedAt), IsDescending = new[] { true })]
    [Index(nameof(StreamDensitometerEvent.Date), nameof(StreamDensitometerEvent.StreamDensitometerEventStatus))]
    public class StreamDensitometerEvent : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "date")]
        public DateTime Date { get; set; }
        public DateTimeOffset EventTime { get; set; }
        [Column(TypeName = "jsonb")]
        public StreamDensitometerEventDetail StreamDensitometerEventDetail { get; set; }
        public StreamDensitometerEventStatus StreamDensitometerEventStatus { get; set; }
        public AcknowledgementStatus AcknowledgementStatus { get; set; }

        [Column(TypeName = "jsonb")]
        public Acknowledgement Acknowledgement { get; set; }

        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset LastUpdatedAt { get; set; }

        [StringLength(5000)]
        public string Remark { get; set; }

        [ConcurrencyCheck]
        public uint xmin { get; set; }
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<StreamDensitometerEvent>()
            .UseXminAsConcurrencyToken();


            modelBuilder.Entity<StreamDensitometerEvent>(entity =>
            {
                // A GIN index with jsonb_path_ops serves containment (@>) and jsonpath queries on
                // the detail document but not key-existence lookups. The filter keeps only rows
                // whose detail has a top-level StreamDensitometerDatas key, and a query must imply
                // that condition for PostgreSQL to use this partial index.
                entity.HasIndex(e => e.StreamDensitometerEventDetail)
                      .HasDatabaseName("IX_StreamDensitometerEvent_Detail_Datas_TrainName")
                      .HasMethod("gin")
                      .HasOperators("jsonb_path_ops")
                      .HasFilter("\"StreamDensitometerEventDetail\" ? 'StreamDensitometerDatas'");
            });
        }
    }

    public class StreamDensitometerEventDetail
    {
        /// <summary>
        /// Both values are nullable, so a detail may be stored without them.
        /// StreamDensitometerDatas starts as an empty List, so a new detail can take Add calls at
        /// once.
        /// </summary>
        public decimal? OnlineStreamValueDifference { get; set; }
        public decimal? ThresholdUsed { get; set; }
        /// <summary>
        /// For a train.
        /// Each stream belong to a train only.
        /// </summary>
        public ICollection<StreamDensitometerData> StreamDensitometerDatas { get; set; } = new List<StreamDensitometerData>();
    }
}

/*
 * Maps one gas composition event to PostgreSQL with its day, time, status, acknowledgement and
 * remark. A jsonb detail holds one _MOLPCT value per component, a Total and the tolerance used.
 * Indexes lead with Date for day-scoped lookups by time, acknowledgement status or event status,
 * and updates are checked against the xmin column.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    [Table(nameof(GasCompositionEvent))]
    [Index(nameof(GasCompositionEvent.Date), nameof(GasCompositionEvent.EventTime))]
    [Index(nameof(GasCompositionEvent.Date), nameof(GasCompositionEvent.AcknowledgementStatus))]
    [Index(nameof(GasCompositionEvent.EventTime), IsDescending = new[] { true })]
    [Index(nameof(GasCompositionEvent.LastUpdatedAt), IsDescending = new[] { true })]
    [Index(nameof(GasCompositionEvent.Date), nameof(GasCompositionEvent.GasCompositionEventStatus))]
    public class GasCompositionEvent : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "date")]
        public DateTime Date { get; set; }
        public DateTimeOffset EventTime { get; set; }
        [Column(TypeName = "jsonb")]
        public GasCompositionEventDetail GasCompositionEventDetail { get; set; }
        public GasCompositionEventStatus GasCompositionEventStatus { get; set; }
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
            modelBuilder.Entity<GasCompositionEvent>()
            .UseXminAsConcurrencyToken();
        }
    }

    public class GasCompositionEventDetail
    {
        public decimal C1_MOLPCT { get; set; }
        public decimal C2_MOLPCT { get; set; }
        public decimal C3_MOLPCT { get; set; }
        public decimal IC4_MOLPCT { get; set; }
        public decimal NC4_MOLPCT { get; set; }
        public decimal IC5_MOLPCT { get; set; }
        public decimal NC5_MOLPCT { get; set; }
        public decimal C6_MOLPCT { get; set; }
        public decimal NEOC5_MOLPCT { get; set; }
        public decimal CO2_MOLPCT { get; set; }
        /// <summary>
        /// Total is stored as supplied; nothing here derives it from the component values.
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// Nullable like its counterpart in FaultDetectionSetting, so an event can be saved with no
        /// tolerance recorded.
        /// </summary>
        public decimal? ToleranceValueForOutOfRangeGasCompositionEventUsed { get; set; }
    }
}

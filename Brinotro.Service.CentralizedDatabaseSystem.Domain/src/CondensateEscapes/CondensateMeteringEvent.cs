/*
 * Database entity for condensate metering events as built and saved by CondensateEscapeService.
 * The Date, StartTime, EndTime index serves the service's lookup of an existing event by Date and
 * StartTime, and the descending EndTime index serves its search for the latest earlier event.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;

[Table(nameof(CondensateMeteringEvent))]
[Index(nameof(EndTime), IsDescending = new[] { true })]
[Index(nameof(StartTime), IsDescending = new[] { true })]
[Index(nameof(Date), nameof(StartTime), nameof(EndTime))]
[Index(nameof(Date), nameof(IsGenuine), nameof(Acknowledgement))]
[Index(nameof(Date), nameof(IsGenuine))]
[Index(nameof(Date), nameof(Acknowledgement))]
[Index(nameof(Date), nameof(EndTime))]
public class CondensateMeteringEvent : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    // Stored as a PostgreSQL date column, so only the calendar day is kept.
    [Column(TypeName = "date")]
    public DateTime Date { get; set; }
    public DateTimeOffset StartTime { get; set; }
    public DateTimeOffset EndTime { get; set; }
    public TimeSpan Duration { get; set; }
    // Each measured value keeps up to 17 digits, 4 of them after the decimal point.
    [Precision(17, 4)]
    public decimal? HS3301_MODE { get; set; }
    [Precision(17, 4)]
    public decimal? FI3200_CU_MASS { get; set; }
    [Precision(17, 4)]
    public decimal? FI3200_CU_MASS_Diff { get; set; }
    [Precision(17, 4)]
    public decimal? FI3200_CU_VOL { get; set; }
    [Precision(17, 4)]
    public decimal? FI3200_CU_VOL_Diff { get; set; }
    [Precision(17, 4)]
    public decimal? FI3200C { get; set; }
    public bool IsGenuine { get; set; }
    public AcknowledgementStatus Acknowledgement { get; set; }
    // Stored as jsonb inside the row rather than in a separate table.
    [Column(TypeName = "jsonb")]
    public Acknowledgement? AcknowledgementInfo { get; set; }

    // Concurrency token mapped to PostgreSQL's xmin, so saving a row that changed after it was
    // read fails.
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<CondensateMeteringEvent>()
                    .UseXminAsConcurrencyToken();
    }
}

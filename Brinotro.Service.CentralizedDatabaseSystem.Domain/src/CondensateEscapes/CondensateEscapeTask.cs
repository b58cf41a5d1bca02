/*
 * Database entity for runs of the condensate escape detection task. It holds the last run time,
 * the window processed, an optional next window, and a status indexed for lookup.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;

[Table(nameof(CondensateEscapeTask))]
[Index(nameof(Status))]
public class CondensateEscapeTask : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    public DateTimeOffset LastRun { get; set; }
    public DateTimeOffset StartDateTime { get; set; }
    public DateTimeOffset EndDateTime { get; set; }
    public DateTimeOffset? NextStartDateTime { get; set; }
    public DateTimeOffset? NextEndDateTime { get; set; }
    public CondensateEscapeTaskStatus Status { get; set; }

    /// <summary>
    /// UseXminAsConcurrencyToken maps this to PostgreSQL's xmin system column, so saving from a
    /// stale copy of a row fails with a concurrency error.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<CondensateEscapeTask>()
                    .UseXminAsConcurrencyToken();
    }
}

/*
 * Entity Framework Core entity for the DailyCommunicationSystem table, holding a dated remark with
 * jsonb extras and linked to a CombinedDailyReport as one of its sections.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CommunicationSystems;

/// <summary>
/// The unique Date index allows one row per date, so a second insert for the same date fails in the
/// database.
/// </summary>
[Index(nameof(Date), IsUnique = true)]
[Table("DailyCommunicationSystem")]
public class DailyCommunicationSystem : IPosgresEntitiy, ICombinedDailyReportSection
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }

    public DateTimeOffset Date { get; set; }

    [StringLength(5000)]
    public string? Remark { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public CombinedDailyReport CombinedDailyReport { get; set; }

    /// <summary>
    /// Static, so xmin acts as the optimistic-concurrency token only once this is called during
    /// model setup.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyCommunicationSystem>()
            .UseXminAsConcurrencyToken();
    }
}

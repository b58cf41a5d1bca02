/*
 * Stores migration progress as a row that the migration manager reads, claims and updates.
 * PostgreSQL's xmin system column serves as the optimistic concurrency token, so two instances
 * updating the same row cannot both succeed.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.ActionCentre.Domain.Migrations;

[Table(nameof(Receipt))]
public class Receipt : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    public DateTimeOffset LastMigrationEndDateTime { get; set; }
    public DateTimeOffset StartMigrationTime { get; set; }
    public MigrationStatus MigrationStatus { get; set; }
    /// <summary>
    /// -1 means no step has run. Otherwise it holds the key of the last step that succeeded.
    /// </summary>
    public int LastMigrationVersion { get; set; }
    public string Message { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Receipt>().UseXminAsConcurrencyToken();
    }
}

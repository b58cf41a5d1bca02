/*
 * Entity holding one JSON settings document per configuration type, unique per type. PostgreSQL's
 * xmin system column serves as an optimistic concurrency token.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations;

/// <summary>
/// One settings document (jsonb) per ConfigurationType; the table is made by Migrations/ConfigurationCreation.cs.
/// </summary>
[Table("Configuration")]
[Index(nameof(ConfigurationType), IsUnique = true)]
public class Configuration : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    [Column(TypeName = "jsonb")]
    public string Settings { get; set; }
    public ConfigurationType ConfigurationType { get; set; }
    public uint xmin { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        // This has to be called from the context's model building. Without it, xmin is not
        // checked, and concurrent saves of a row would not conflict.
        modelBuilder.Entity<Configuration>().UseXminAsConcurrencyToken();
    }
}

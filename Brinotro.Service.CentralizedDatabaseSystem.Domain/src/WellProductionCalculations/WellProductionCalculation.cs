/*
 * Defines the table row for one well's production calculation on one date. The row holds wellhead
 * readings, rate coefficients, the derived gas, condensate and water volumes, and per-zone data.
 * Entity Framework Core maps it with a unique index on well name plus date and a separate
 * non-unique index on date. Extras and the zone container are stored as jsonb columns. The
 * PostgreSQL xmin system column is the optimistic concurrency token, set both by attribute and in
 * OnModelCreating.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

[Table(nameof(WellProductionCalculation))]
[Index(nameof(WellName), nameof(Date), IsUnique =true)]
[Index(nameof(Date), IsUnique =false)]
public class WellProductionCalculation : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }
    public DateTimeOffset Date { get; set; }   
    [ConcurrencyCheck]
    public uint xmin { get; set; } 

    #region Navigations
    [StringLength(255)]
    public string? WellName { get; set; }
    [StringLength(255)]
    public string? ProductionZone { get; set; }
    [Precision(15, 2)]
    public decimal? FTHP { get; set; }
    [Precision(12, 1)]
    public decimal? THT { get; set; }
    [Precision(5, 2)]
    public decimal? ChokePercentage { get; set; }
    /// <summary>
    /// The six coefficients have no precision attribute, so their column type comes from the
    /// provider's default decimal mapping.
    /// </summary>
    public decimal? CoefficientGasA { get; set; }
    public decimal? CoefficientGasB { get; set; }
    public decimal? CoefficientCondA { get; set; }
    public decimal? CoefficientCondB { get; set; }
    public decimal? CoefficientWaterA { get; set; }
    public decimal? CoefficientWaterB { get; set; }
    [Precision(12, 1)]
    public decimal? Qg { get; set; }
    [Precision(12, 2)]
    public decimal? FlowingHours { get; set; }
    [Precision(12, 2)]
    public decimal? WellProductionGas { get; set; }
    [Precision(12, 2)]
    public decimal? WellProductionCondensate { get; set; }
    [Precision(12, 2)]
    public decimal? WellProductionWater { get; set; }
    [Precision(12, 2)]
    public decimal? TotalUpTime { get; set; }
    [Precision(12, 2)]
    public decimal? FPSOUpTime { get; set; }
    public DateTimeOffset Month { get; set; } 
    public PEReport? PEReport { get; set; }
    /// <summary>
    /// The initializer assigns null, so a new row has no zone container until the handler creates
    /// one while carrying values forward.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public WellProductionZones? WellProductionZones { get; set; } = null!;
    #endregion
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<WellProductionCalculation>()
            .UseXminAsConcurrencyToken();
    }
}

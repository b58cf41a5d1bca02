/*
 * Provides the columns shared by every daily calculation entity; each subclass adds its own zone
 * groups and maps to its own table. The subclasses' unique index and concurrency setup depend on
 * its Date and xmin properties.
 */
using Brinotro.Core.Domain.Entities;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;

using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

[Index(nameof(Date), IsUnique = true)]

public class WellProductionCalculationBase : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }


    /// <summary>
    /// Stored as PostgreSQL jsonb, so the text must be valid JSON when saved or the database
    /// rejects it. Null is allowed.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }

    public DateTimeOffset Date { get; set; }

    /// <summary>
    /// Maps the PostgreSQL xmin system column. ConcurrencyCheck makes EF put the loaded value into
    /// update and delete conditions, so if the row changed elsewhere after loading, the save
    /// throws.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }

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
    /// The six coefficient columns have no Precision attribute, so their scale comes from the
    /// provider's default decimal mapping rather than a fixed two decimals.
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
    public PEReport PEReport { get; set; }
}

/*
 * Stores one month of production figures per well, unique per well name and Date, with a separate
 * non-unique Date index for lookups by month. Before a create or an update, the validation hooks
 * look up WellName in the Well table. If no well matches, they insert one, and in either case they
 * replace WellName with the stored spelling. PostgreSQL's xmin column serves as the concurrency
 * token.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
using Brinotro.Core.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions;

[Table("MonthlyWellProduction")]
[Index("WellName", "Date", IsUnique = true)]
[Index("Date", IsUnique = false)]
public class MonthlyWellProduction : MonthlyBase, IValidation, IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    /// <summary>
    /// Free-form JSON kept in a PostgreSQL jsonb column; it may be null.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Extras { get; set; }

    [StringLength(100)]
    [Required(AllowEmptyStrings = false)]
    public string WellName { get; set; }

    [Precision(12, 1)]
    public decimal? FlowingTime { get; set; }

    [Precision(5, 2)]
    public decimal? UpTimePercentage { get; set; }

    [Precision(12, 2)]
    public decimal? MonthlyProductionGas { get; set; }

    [Precision(12, 2)]
    public decimal? MonthlyProductionCondensate { get; set; }

    [Precision(12, 2)]
    public decimal? MonthlyProductionWater { get; set; }

    [Precision(12, 2)]
    public decimal? MonthlyProductionCGR { get; set; }

    [Precision(12, 2)]
    public decimal? MonthlyProductionWGR { get; set; }

    [Precision(5, 2)]
    public decimal? MonthlyProductionWaterCut { get; set; }

    /// <summary>
    /// Cumulative totals get precision 15, against 12 for the monthly values, which leaves three
    /// more integer digits as they grow.
    /// </summary>
    [Precision(15, 2)]
    public decimal? CumulativeProductionGas { get; set; }

    [Precision(15, 2)]
    public decimal? CumulativeProductionCondensate { get; set; }

    [Precision(15, 2)]
    public decimal? CumulativeProductionWater { get; set; }

    public Well Well { get; set; }
    /// <summary>
    /// require by concurency
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public DateTimeOffset Month { get; set; }

    public PEReport PEReport { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<MonthlyWellProduction>().UseXminAsConcurrencyToken();
    }

    public Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        return CheckAndCreateWellAsync(unitOfWork);
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
    {
        return Task.CompletedTask;
    }

    public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object? dbObject = null)
    {
        return CheckAndCreateWellAsync(unitOfWork);
    }

    private async Task CheckAndCreateWellAsync(IUnitOfWork unitOfWork)
    {
        // The match ignores case, and surrounding spaces on the input. WellName must not be null
        // here, or Trim throws. For example, " hl1 " looks up HL1 and matches a stored well named
        // Hl1.
        string wellName = WellName.Trim().ToUpper();
        var entity = await unitOfWork.GetGenericRepository<Well>().Get().Where(x => x.Name.ToUpper() == wellName).FirstOrDefaultAsync();
        // The new well is named with the trimmed WellName, so the trimmed, upper-case lookup
        // finds it later.
        entity ??= unitOfWork.GetGenericRepository<Well>().Insert(new Well { Name = WellName.Trim() });
        // Taking the stored name gives every row for a well the same spelling, so the unique
        // WellName and Date index treats differently cased inputs as the same well. A newly
        // inserted well keeps the trimmed input as given.
        WellName = entity.Name;
    }
}

/*
 * Stores one row per day with the glycol stock counted in tote tanks and in drums, and serves as
 * one section of a combined daily report. The unique index on Date allows only one stock record
 * per date. OnModelCreating registers PostgreSQL's xmin row version as the concurrency token, so a
 * write based on an outdated copy of the row is rejected. All three validation hooks finish at
 * once without checks, so any values, including nulls, are accepted.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;

[Table("DailyGlycolStock")]
[Index(nameof(Date), IsUnique = true)]
public class DailyGlycolStock : IValidation, IPosgresEntitiy, IEntity, ICombinedDailyReportSection
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string Extras { get; set; }

    public DateTimeOffset Date { get; set; }

    /// <summary>
    /// Both amounts are optional; precision 12,2 allows ten digits before the decimal point and two
    /// after it.
    /// </summary>
    [Precision(12, 2)] public decimal? GlycolStockInToteTank { get; set; }
    [Precision(12, 2)] public decimal? GlycolStockInDrum { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    public CombinedDailyReport CombinedDailyReport { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyGlycolStock>()
            .UseXminAsConcurrencyToken();
    }

    public Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        return Task.CompletedTask;
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
    {
        return Task.CompletedTask;
    }

    public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
    {
        return Task.CompletedTask;
    }
}

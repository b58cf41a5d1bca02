/*
 * Stores a daily entry for one named logistic and ties it by name to a Logistic row. Before create
 * or update, the validation hooks look up the logistic case-insensitively. They insert a new one
 * when none exists, then rewrite LogisticName to the stored spelling. Because of that rewrite, the
 * entry's foreign key always matches an existing or pending Logistic.Name.
 */
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics;

[Table("DailyLogistic")]
[Index(nameof(Date))]
[Index(nameof(LogisticName),nameof(Date), IsUnique = true)]
public class DailyLogistic : IValidation, IPosgresEntitiy, ICombinedDailyReportSection
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]

    public string Extras { get; set; }

    public DateTimeOffset Date { get; set; }

    [StringLength(100)]
    [Required(AllowEmptyStrings = false)]
    public string LogisticName { get; set; }

    [StringLength(255)]
    public string Remark { get; set; }

    [ConcurrencyCheck]
    public uint xmin { get; set; }

    // Navigational properties
    public CombinedDailyReport CombinedDailyReport { get; set; }

    public Logistic Logistic { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyLogistic>().UseXminAsConcurrencyToken();
    }

    /// <summary>
    /// Create and update share the same name resolution; delete has nothing to check.
    /// </summary>
    public Task ValidateCreateAsync(IUnitOfWork unitOfWork)
    {
        return CreateDailyLogisticAsync(unitOfWork);
    }

    public Task ValidateDeleteAsync(IUnitOfWork unitOfWork) => Task.CompletedTask;

    public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
    {
        return CreateDailyLogisticAsync(unitOfWork);
    }

    /// <summary>
    /// Resolves LogisticName against Logistic.Name, ignoring case and surrounding spaces. For
    /// example, input " boat " finds a stored "Boat" and becomes "Boat". If nothing matches, it
    /// becomes "boat" and a Logistic named "boat" is inserted.
    /// </summary>
    private async Task CreateDailyLogisticAsync(IUnitOfWork unitOfWork)
    {
        string logisticName = LogisticName.Trim().ToUpper();
        Logistic logistic = await (unitOfWork.GetGenericRepository<Logistic>().Get()
                .Where(logistics => logistics.Name.ToUpper() == logisticName)).
            FirstOrDefaultAsync();
        if (logistic == null)
        {
            // A new logistic is stored with the name trimmed but not
            // case-normalized.
            logistic = unitOfWork.GetGenericRepository<Logistic>().Insert(new Logistic()
            {
                Name = LogisticName.Trim()
            });
        }

        // Adopting the stored spelling keeps the value equal to the principal key that
        // DailyLogistic.LogisticName references.
        LogisticName = logistic.Name;
    }

}

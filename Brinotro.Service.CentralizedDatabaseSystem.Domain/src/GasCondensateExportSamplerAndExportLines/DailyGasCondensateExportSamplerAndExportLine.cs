/*
 * An Entity Framework entity for one day of gas and condensate export line and sampler readings,
 * stored in its own table. It joins the combined daily report, system/user validation and
 * Uniformance checks through the interfaces it implements. Before a create, ValidateCreateAsync
 * copies any missing sampler IDs and pigging, change-out and sampling dates from the previous
 * day's row. Optimistic concurrency rests on the PostgreSQL xmin column, which OnModelCreating
 * sets up.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines
{
    /// <summary>
    /// The unique index on Date allows at most one row per day, and the previous-day lookup in
    /// ValidateCreateAsync relies on that.
    /// </summary>
    [Table(nameof(DailyGasCondensateExportSamplerAndExportLine))]
    [Index(nameof(Date), IsUnique = true)]
    public class DailyGasCondensateExportSamplerAndExportLine : IPosgresEntitiy,
        ICombinedDailyReportSection, IValidationEntity, IUniformanceValidation
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        /// <summary>
        /// Stored as PostgreSQL jsonb, so it must hold valid JSON text.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Extras { get; set; }
        public DateTimeOffset Date { get; set; }
        public DateTimeOffset? LastPiggingDate { get; set; }
        public DateTimeOffset? NextPiggingDate { get; set; }

        /// <summary>
        /// Precision(7, 2) allows up to 7 digits, 2 of them after the decimal point, so the largest
        /// value is 99999.99. Range rejects negative values.
        /// </summary>
        [Uniformance(5, "Average",
            true, new[] { "PI2908" })]
        [Range(0d, double.MaxValue)]
        [Precision(7, 2)]
        public decimal? TrunkLinePressure { get; set; }

        /// <summary>
        /// Precision(5, 1) caps the value at 9999.9.
        /// </summary>
        [Uniformance(5, "Average",
            true, new[] { "PC2901SP" })]
        [Range(0d, double.MaxValue)]
        [Precision(5, 1)]
        public decimal? PV2901SP { get; set; }
        public string? GasSamplerId { get; set; }
        public DateTimeOffset? LastChangeOut { get; set; }

        /// <summary>
        /// Precision(6, 1) caps the content at 99999.9.
        /// </summary>
        [Range(0d, double.MaxValue)]
        [Precision(6, 1)]
        public decimal? GasSamplerContent { get; set; }
        public DateTimeOffset? NextChangeOut { get; set; }
        public string? CondySamplerId { get; set; }
        public DateTimeOffset? LastSampling { get; set; }

        [Range(0d, double.MaxValue)]
        [Precision(6, 1)]
        public decimal? CondySamplerContent { get; set; }
        public DateTimeOffset? NextSampling { get; set; }
        /// <summary>
        /// xmin is the PostgreSQL system column that changes on every row update. A save based on a
        /// stale xmin makes EF Core raise a concurrency exception instead of overwriting.
        /// </summary>
        [ConcurrencyCheck] //Sample : https://stackoverflow.com/questions/53052673/apply-concurrency-column-to-all-tables-postgres
        public uint xmin { get; set; }
        public CombinedDailyReport? CombinedDailyReport { get; set; }
        public ModelValidationStatus IsValidatedBySystem { get; set; }
        public DateTimeOffset? SystemValidateDateTime { get; set; }
        public ModelValidationStatus IsValidatedByUser { get; set; }
        public DateTimeOffset? UserValidationDateTime { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ValidationResults { get; set; }
        [Column(TypeName = "jsonb")]
        public ICollection<UniformanceResult>? UniformanceResults { get; set; }

        /// <summary>
        /// Static, so the DbContext's model building has to call it explicitly for the xmin token
        /// to be configured.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyGasCondensateExportSamplerAndExportLine>()
                .UseXminAsConcurrencyToken();
        }
        /// <summary>
        /// Runs only when at least one of the seven listed fields is missing. Each field then keeps
        /// its own value if it has one, and otherwise takes the value from the row dated exactly
        /// one day earlier. If there is no such row, the two sampler IDs fall back to fixed
        /// literals and the date fields stay null. For example, an empty GasSamplerId with a
        /// previous row holding an ID gets that ID copied over. NextSampling is neither checked nor
        /// copied.
        /// </summary>
        public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            if (string.IsNullOrEmpty(GasSamplerId) || string.IsNullOrEmpty(CondySamplerId) ||
                LastPiggingDate == null || NextPiggingDate == null || LastChangeOut == null ||
                NextChangeOut == null || LastSampling == null)
            {
                var query = unitOfWork.GetGenericRepository<DailyGasCondensateExportSamplerAndExportLine>()
                    .Get().AsNoTracking().Where(x => x.Date == Date.AddDays(-1));
                var record = await query.FirstOrDefaultAsync();
                GasSamplerId = !string.IsNullOrEmpty(GasSamplerId) ? GasSamplerId : record?.GasSamplerId ?? "D-52604";
                CondySamplerId = !string.IsNullOrEmpty(CondySamplerId) ? CondySamplerId : record?.CondySamplerId ?? "Z-49805";
                LastPiggingDate = LastPiggingDate != null ? LastPiggingDate : record?.LastPiggingDate;
                NextPiggingDate = NextPiggingDate != null ? NextPiggingDate : record?.NextPiggingDate;
                LastChangeOut = LastChangeOut != null ? LastChangeOut : record?.LastChangeOut;
                NextChangeOut = NextChangeOut != null ? NextChangeOut : record?.NextChangeOut;
                LastSampling = LastSampling != null ? LastSampling : record?.LastSampling;
            }
        }

        /// <summary>
        /// Deletion has no checks and completes immediately.
        /// </summary>
        public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Updates have no checks here. The dbObject argument is not used.
        /// </summary>
        public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object? dbObject = null)
        {
            return Task.CompletedTask;
        }
    }
}

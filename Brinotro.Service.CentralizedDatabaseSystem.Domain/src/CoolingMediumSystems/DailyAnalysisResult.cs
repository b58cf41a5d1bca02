/*
 * Holds one day's set of water analysis readings, mostly as a decimal value paired with a short
 * range text. The unique index on Date allows one row per Date value. The three validation hooks
 * complete at once, so create, update and delete add no checks of their own. The row can also
 * serve as a section of a combined daily report.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems
{
    [Table("DailyAnalysisResult")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailyAnalysisResult : IValidation, IPosgresEntitiy , ICombinedDailyReportSection
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        /// <summary>
        /// Stored as PostgreSQL jsonb. Nothing here limits what the text may contain.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Extras { get; set; }

        /// <summary>
        /// The index compares the whole DateTimeOffset value. Two rows on the same calendar day
        /// with different times or offsets are therefore both allowed.
        /// </summary>
        public DateTimeOffset Date { get; set; }

        /// <summary>
        /// numeric(9,2) holds at most seven digits before the point and two after, so the largest
        /// value is 9999999.99.
        /// </summary>
        [Precision(9, 2)]
        public decimal? PhReading { get; set; }

        [StringLength(20)]
        public string PhReadingRange { get; set; }

        [Precision(9, 2)]
        public decimal? Iron { get; set; }

        [StringLength(20)]
        public string IronRange { get; set; }

        /// <summary>
        /// Unlike the other readings, Salinity has no range text beside it.
        /// </summary>
        [Precision(9, 2)]
        public decimal? Salinity { get; set; }

        [Precision(9, 2)]
        public decimal? Nitrite { get; set; }

        [StringLength(20)]
        public string NitriteRange { get; set; }


        [Precision(9, 2)]
        public decimal? CMFilterS6970 { get; set; }

        [StringLength(20)]
        public string CMFilterS6970Range { get; set; }

        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public CombinedDailyReport CombinedDailyReport { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Uses xmin as the optimistic concurrency token for this entity.
            modelBuilder.Entity<DailyAnalysisResult>().UseXminAsConcurrencyToken();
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
}

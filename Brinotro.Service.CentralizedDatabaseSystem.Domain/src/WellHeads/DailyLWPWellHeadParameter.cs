/*
 * Holds one day's readings for an LWP well head and validates them before saving, in the same flow
 * as the HIP reading. Create resolves the name against existing LWP well heads, inserting one when
 * needed, and then back-fills an empty remark from the reading dated one day earlier. Update only
 * resolves the name, and delete has no checks. Unlike the HIP reading, it carries ICP as free text
 * and has no ChokeBase or CIPumpStatus columns.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads
{
    /// <summary>
    /// One reading per well-head name per Date. Name resolution maps case and spacing variants onto
    /// the stored spelling, so such variants on the same date collide instead of making two rows.
    /// </summary>
    [Table("DailyLWPWellHeadParameter")]
    [Index(nameof(LWPWellHeadName), nameof(Date), IsUnique = true)]
    [Index(nameof(Status))]
    [Index(nameof(Date))]
    public class DailyLWPWellHeadParameter : IValidation, IPosgresEntitiy, ICombinedDailyReportSection, IUniformanceValidation
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        [Column(TypeName = "jsonb")]
        public string Extras { get; set; }

        [StringLength(100)]
        [Required(AllowEmptyStrings = false)]
        public string LWPWellHeadName { get; set; }
        /// <summary>
        /// The remark lookup compares this by exact equality, so only a reading dated exactly one
        /// day earlier supplies a remark.
        /// </summary>
        public DateTimeOffset Date { get; set; }
        //0
        [Uniformance(stepNumber: 0)]
        [StringLength(20)]
        public string Status { get; set; }
        [StringLength(255)]
        public string Remark { get; set; }
        //10
        [Uniformance(stepNumber: 10)]
        [Precision(12, 2)]
        public decimal? THP { get; set; }

        //10
        [Uniformance(stepNumber: 10)]
        [Precision(12, 2)]
        public decimal? THT { get; set; }

        //10
        [Uniformance(stepNumber: 10)]
        [Precision(12, 2)]
        public decimal? ChokePercentage { get; set; }

        //none
        public string ChokeMode { get; set; }

        //10
        [Uniformance(stepNumber: 10)]
        [Precision(12, 2)]
        public decimal? PCP { get; set; }
        /// <summary>
        /// Stored as text with no length or precision attribute, unlike the decimal fields around
        /// it.
        /// </summary>
        public string ICP { get; set; }

        [Precision(12, 2)]
        public decimal? SCP { get; set; }

        [Precision(12, 2)]
        public decimal? CCP { get; set; }

        //10
        [Uniformance(stepNumber: 10, propertyName: nameof(UpTime))]
        public string UpTime { get; set; }

        /// <summary>
        /// Precision(12, 1) allows values up to 99999999999.9.
        /// </summary>
        [Precision(12, 1)]
        public decimal? CI { get; set; }

        [Precision(12, 2)]
        public decimal? TCP { get; set; }


        /// <summary>
        /// Maps to PostgreSQL's xmin column through UseXminAsConcurrencyToken. A save against a row
        /// changed after it was read fails instead of overwriting it.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        //Navigational Properties
        public CombinedDailyReport CombinedDailyReport { get; set; }
        public LWPWellHead LWPWellHead { get; set; }
        /// <summary>
        /// Kept as jsonb on this row. Consumers look entries up by the name of the property they
        /// belong to.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public ICollection<UniformanceResult> UniformanceResults { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            var entity = modelBuilder.Entity<DailyLWPWellHeadParameter>()
                .UseXminAsConcurrencyToken();
        }

        public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            // Order matters: the remark lookup matches earlier readings by the name that
            // CheckAndCreateWellHeadAsync has just rewritten.
            await CheckAndCreateWellHeadAsync(unitOfWork);
            await ValidateDailyWellHeadDataAsync(unitOfWork);
        }

        public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
        {
            // Only the name is re-resolved on update, and the remark is left as sent.
            return CheckAndCreateWellHeadAsync(unitOfWork);
        }

        /// <summary>
        /// Trimmed, upper-cased match on existing LWP well heads; unknown names insert a new well
        /// head with the trimmed name, which the reading then adopts.
        /// </summary>
        private async Task CheckAndCreateWellHeadAsync(IUnitOfWork unitOfWork)
        {
            // Trim throws on a null name, so LWPWellHeadName must be set before validation runs.
            var wellHeadName = LWPWellHeadName.Trim().ToUpper();
            var wellHead = await unitOfWork.GetGenericRepository<LWPWellHead>().Get().Where(x => x.Name.ToUpper() == wellHeadName).FirstOrDefaultAsync();

            wellHead ??= unitOfWork.GetGenericRepository<LWPWellHead>().Insert(new LWPWellHead()
            {
                Name = LWPWellHeadName.Trim()
            });

            // After this line the reading carries the well head's stored spelling, whether it was
            // found or just inserted.
            LWPWellHeadName = wellHead.Name;
        }

        private async Task ValidateDailyWellHeadDataAsync(IUnitOfWork unitOfWork)
        {
            if (String.IsNullOrEmpty(this.Remark))
            {
                var wellHeadName = LWPWellHeadName.Trim().ToUpper();
                var previousDay = await unitOfWork.GetGenericRepository<DailyLWPWellHeadParameter>().Get().AsNoTracking()
                .Where(x => x.LWPWellHeadName.ToUpper() == wellHeadName && x.Date == Date.AddDays(-1)).FirstOrDefaultAsync();

                // With no previous-day reading, Remark becomes null, even when it started as an
                // empty string.
                Remark = !String.IsNullOrEmpty(this.Remark) ? this.Remark : previousDay?.Remark;
            }
           
        }
    }


 
}

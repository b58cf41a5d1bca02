/*
 * Stores one day's readings for a HIP well head as a PostgreSQL-mapped entity and validates them
 * before they are saved. On create, the well-head name is first resolved against existing HIP well
 * heads, and a new one is inserted when none matches. Only then, with the name in its stored
 * spelling, is an empty remark filled from the reading dated one day earlier. On update only the
 * name resolution runs, and delete has no checks. Concurrent edits are caught through PostgreSQL's
 * xmin column, configured in OnModelCreating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Brinotro.Core.Domain.Validations;
using Brinotro.Core.Domain.UnitOfWorks;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads
{
    /// <summary>
    /// The unique index allows one reading per well-head name per Date. Because validation rewrites
    /// the name to the stored spelling, " A-1" and "a-1" on the same date collide instead of making
    /// two rows.
    /// </summary>
    [Table("DailyHIPWellHeadParameter")]
    [Index(nameof(HIPWellHeadName), nameof(Date), IsUnique = true)]
    [Index(nameof(Status))]
    [Index(nameof(Date))]
    public class DailyHIPWellHeadParameter : IValidation, IPosgresEntitiy, ICombinedDailyReportSection, IUniformanceValidation
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        [Column(TypeName = "jsonb")]
        public string Extras { get; set; }

        [StringLength(100)]
        [Required(AllowEmptyStrings = false)]
        public string HIPWellHeadName { get; set; }
        /// <summary>
        /// The previous-day lookup compares this by exact equality, so a remark is copied only when
        /// the earlier reading's Date is exactly one day before this one.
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

        /// <summary>
        /// Precision(12, 2) keeps up to 12 digits, 2 of them after the point, so the largest
        /// storable value is 9999999999.99.
        /// </summary>
        [Precision(12, 2)]
        public decimal? ChokeBase { get; set; }

        public string ChokeMode { get; set; }

        //10
        [Uniformance(stepNumber: 10)]
        [Precision(12, 2)]
        public decimal? PCP { get; set; }

        [Precision(12, 2)]
        public decimal? SCP { get; set; }

        [Precision(12, 2)]
        public decimal? CCP { get; set; }

        //10
        [Uniformance(stepNumber: 10, propertyName: nameof(UpTime))]
        public string UpTime { get; set; }

        /// <summary>
        /// One decimal place here, so the largest value is 99999999999.9.
        /// </summary>
        [Precision(12, 1)]
        public decimal? CI { get; set; }

        [Precision(12, 2)]
        public decimal? TCP { get; set; }

        public string CIPumpStatus {  get; set; }



        /// <summary>
        /// Mapped to PostgreSQL's xmin system column as the concurrency token (see
        /// OnModelCreating). Saving a row that changed after it was read fails with a concurrency
        /// exception instead of overwriting it.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        //Navigational Properties
        public CombinedDailyReport CombinedDailyReport { get; set; }
        public HIPWellHead HIPWellHead { get; set; }
        /// <summary>
        /// Kept as a jsonb column on this row. The handler reads values from it by property name.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public ICollection<UniformanceResult> UniformanceResults { get; set; }


        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            var entity = modelBuilder.Entity<DailyHIPWellHeadParameter>()
                .UseXminAsConcurrencyToken();
        }

        public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            // Must run first, because the remark lookup matches earlier readings against the name
            // as rewritten here.
            await CheckAndCreateWellHeadAsync(unitOfWork);
            await ValidateDailyWellHeadDataAsync(unitOfWork);
        }

        public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
        {
            // Updates only re-resolve the name, so an empty remark is not back-filled on update.
            return CheckAndCreateWellHeadAsync(unitOfWork);
        }

        /// <summary>
        /// Matches names case-insensitively after trimming the input, so " a-1" and "A-1" resolve
        /// to the same well head. An unknown name inserts a new well head using the trimmed input
        /// in its typed case. The reading then takes the stored spelling, keeping one name per well head
        /// across days.
        /// </summary>
        private async Task CheckAndCreateWellHeadAsync(IUnitOfWork unitOfWork)
        {
            // Trim throws if HIPWellHeadName is null, so the name must be set before validation.
            var wellHeadName = HIPWellHeadName.Trim().ToUpper();
            var wellHead = await unitOfWork.GetGenericRepository<HIPWellHead>().Get().Where(x => x.Name.ToUpper() == wellHeadName).FirstOrDefaultAsync();

            wellHead ??= unitOfWork.GetGenericRepository<HIPWellHead>().Insert(new HIPWellHead()
            {
                Name = HIPWellHeadName.Trim()
            });

            HIPWellHeadName = wellHead.Name;
        }

        private async Task ValidateDailyWellHeadDataAsync(IUnitOfWork unitOfWork)
        {
            if (String.IsNullOrEmpty(this.Remark))
            {
                var wellHeadName = HIPWellHeadName.Trim().ToUpper();
                var previousDay = await unitOfWork.GetGenericRepository<DailyHIPWellHeadParameter>().Get().AsNoTracking()
                .Where(x => x.HIPWellHeadName.ToUpper() == wellHeadName && x.Date == Date.AddDays(-1)).FirstOrDefaultAsync();
                
                // When there is no earlier reading, Remark ends up null, even if it was an empty
                // string before.
                Remark = !String.IsNullOrEmpty(this.Remark) ? this.Remark : previousDay?.Remark;
            }
            
        }
        
    }
}

/*
 * Records one cooling medium system's status and remark for one date. The unique index on name and
 * date allows one such row per pair. On create, the name is first resolved to the spelling stored
 * in CoolingMediumSystem, and a CoolingMediumSystem row is inserted if none matches. A blank
 * remark is then copied from the same system's row one day earlier. Update only resolves the name,
 * and delete runs no checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems
{
    [Table("DailyCoolingMediumSystem")]
    [Index(nameof(CoolingMediumSystemName), nameof(Date), IsUnique = true)]
    [Index(nameof(Status))]
    [Index(nameof(Date), IsUnique = false)]
    public class DailyCoolingMediumSystem : IValidation, IPosgresEntitiy , ICombinedDailyReportSection
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "jsonb")]
        public string Extras { get; set; }

        public DateTimeOffset Date { get; set; }

        /// <summary>
        /// Must be non-empty, because the name resolution below trims it and it becomes the foreign
        /// key to CoolingMediumSystem.Name.
        /// </summary>
        [StringLength(100), Required(AllowEmptyStrings = false)]
        public string CoolingMediumSystemName { get; set; }

        [StringLength(20)]
        public string Status { get; set; }

        [StringLength(255)]
        public string Remark { get; set; }

        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public CombinedDailyReport CombinedDailyReport { get; set; }

        public CoolingMediumSystem CoolingMediumSystem { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyCoolingMediumSystem>().UseXminAsConcurrencyToken();
        }

        public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            // Name resolution runs first so the name carries its stored spelling before the remark
            // lookup and before the row is saved.
            await CheckAndCreateCoolingMediumSystemAsync(unitOfWork);

            await ValidateDailyCoolingMediumSystemDataAsync(unitOfWork);
        }

        public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = null)
        {
            return CheckAndCreateCoolingMediumSystemAsync(unitOfWork);
        }

        /// <summary>
        /// Matches names ignoring case and surrounding spaces and reuses the stored spelling. An
        /// unknown name is added with surrounding spaces removed.
        /// </summary>
        private async Task CheckAndCreateCoolingMediumSystemAsync(IUnitOfWork unitOfWork)
        {
            // Trims and uppercases the name for a case-insensitive match, so " pump a " becomes
            // "PUMP A" and matches a stored "Pump A".
            string coolingMediumSystemName = this.CoolingMediumSystemName.Trim().ToUpper();

            CoolingMediumSystem coolingMediumSystem = await unitOfWork.GetGenericRepository<CoolingMediumSystem>().Get()
                .Where(coolingMediumSystem => coolingMediumSystem.Name.ToUpper() == coolingMediumSystemName)
                .FirstOrDefaultAsync();

            if (coolingMediumSystem is null)
            {
                // A new system keeps the caller's letter case with surrounding spaces removed: "
                // pump a " is stored as "pump a".
                coolingMediumSystem = unitOfWork.GetGenericRepository<CoolingMediumSystem>().Insert(new CoolingMediumSystem
                {
                    Name = CoolingMediumSystemName.Trim()
                });
            }

            // Rewrites this row's name to the stored spelling, so the foreign key matches Name
            // exactly.
            CoolingMediumSystemName = coolingMediumSystem.Name;
        }

        private async Task ValidateDailyCoolingMediumSystemDataAsync(IUnitOfWork unitOfWork)
        {
            // The previous day is consulted only when Remark is null or empty; a given remark is
            // kept as it is.
            if (string.IsNullOrEmpty(Remark))
            {
                string coolingMediumSystemName = this.CoolingMediumSystemName.Trim().ToUpper();
                // Looks for the same system, matched without regard to case, whose Date is exactly
                // one day earlier to the tick. A row at a different time of day is not found.
                // AsNoTracking leaves the found row out of the change tracker.
                DailyCoolingMediumSystem previous = await unitOfWork.GetGenericRepository<DailyCoolingMediumSystem>().Get()
                    .AsNoTracking()
                    .Where(x => x.CoolingMediumSystemName.ToUpper() == coolingMediumSystemName)
                    .Where(x => x.Date == Date.AddDays(-1))
                    .FirstOrDefaultAsync();

                // Remark is empty at this point, so it takes the previous day's remark, or null
                // when there is no such row.
                Remark = !string.IsNullOrEmpty(Remark) ? Remark : previous?.Remark;
            }
        }
    }
}

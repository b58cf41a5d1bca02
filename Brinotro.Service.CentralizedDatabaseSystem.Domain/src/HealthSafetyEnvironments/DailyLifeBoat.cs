/*
 * Holds one lifeboat's status for one date. It is keyed to a master LifeBoat list by name and
 * stored in a PostgreSQL table with an xmin concurrency token. On create, the name is matched
 * case-insensitively against the master list, and a master entry is added if none exists. Next,
 * any missing Status, StartDate or NTD is taken from the same boat's row for the previous day. On
 * update, only the name is matched against the master list. Deletes are not checked.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments
{
    /// <summary>
    /// The unique index on name and date allows one row per lifeboat per date.
    /// </summary>
    [Table(nameof(DailyLifeBoat))]
    [Index(nameof(LifeBoatName), nameof(Date), IsUnique = true)]
    [Index(nameof(Status))]
    [Index(nameof(Date), IsUnique = false)]
    public class DailyLifeBoat : IValidation, IPosgresEntitiy, ICombinedDailyReportSection
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "jsonb")]
        public string Extras { get; set; }

        public DateTimeOffset Date { get; set; }

        [StringLength(100), Required(AllowEmptyStrings = false)]
        public string LifeBoatName { get; set; }

        [StringLength(20)]
        public string Status { get; set; }

        [StringLength(255)]
        public string StartDate { get; set; }

        public DateTimeOffset? NTD { get; set; }

        [StringLength(255)]
        public string Remark { get; set; }

        public LifeBoat LifeBoat { get; set; }

        /// <summary>
        /// xmin maps to PostgreSQL's system row-version column. An update fails if the row has
        /// changed since it was read.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public CombinedDailyReport CombinedDailyReport { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyLifeBoat>()
                .UseXminAsConcurrencyToken();
        }

        /// <summary>
        /// The name is matched to its canonical spelling first, and then yesterday's row is looked
        /// up by that name.
        /// </summary>
        public async Task ValidateCreateAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork)
        {
            await CheckAndCreateLifeBoatAsync(unitOfWork);
            await CheckLifeBoatDataAsync(unitOfWork);
        }

        public Task ValidateDeleteAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        public Task ValidateUpdateAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork, object dbObject = null)
        {
            return CheckAndCreateLifeBoatAsync(unitOfWork);
        }

        private async Task CheckAndCreateLifeBoatAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork)
        {
            // Trim and ToUpper require a non-null name, which the Required attribute on
            // LifeBoatName declares.
            var lifeBoatName = this.LifeBoatName.Trim().ToUpper();
            var lifeBoat = await unitOfWork.GetGenericRepository<LifeBoat>().Get()
                .Where(lifeBoat => lifeBoat.Name.ToUpper() == lifeBoatName)
                .FirstOrDefaultAsync();

            if (lifeBoat == null)
            {
                // A new master entry keeps the name as typed, without surrounding spaces.
                lifeBoat = unitOfWork.GetGenericRepository<LifeBoat>().Insert(new LifeBoat()
                {
                    Name = this.LifeBoatName.Trim(),
                });
            }

            // The row takes the master's spelling. For example, " lb 1 " matching an existing "LB
            // 1" is stored as "LB 1".
            this.LifeBoatName = lifeBoat.Name;
        }

        private async Task CheckLifeBoatDataAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork)
        {
            // The previous day is queried only when at least one of the three fields is missing.
            // Fields that already have a value are kept.
            if (string.IsNullOrEmpty(this.Status) || string.IsNullOrEmpty(this.StartDate) || !this.NTD.HasValue)
            {
                var lifeBoatName = this.LifeBoatName.Trim().ToUpper();

                // The previous-day match needs an exact DateTimeOffset one day earlier and a
                // case-insensitive name match.
                var dailyLifeBoat = await unitOfWork.GetGenericRepository<DailyLifeBoat>().Get()
                    .AsNoTracking()
                    .Where(x => x.LifeBoatName.ToUpper() == lifeBoatName)
                    .Where(x => x.Date == this.Date.AddDays(-1))
                    .FirstOrDefaultAsync();

                // If no previous row exists, an empty Status or StartDate becomes null rather than
                // staying empty.
                this.Status = string.IsNullOrEmpty(this.Status) ? dailyLifeBoat?.Status : this.Status;
                this.StartDate = string.IsNullOrEmpty(this.StartDate) ? dailyLifeBoat?.StartDate : this.StartDate;
                this.NTD ??= dailyLifeBoat?.NTD;
            }
        }
    }
}

/*
 * Entity for one power generator's record on one date, with concurrency on PostgreSQL's xmin
 * column. Creating a row runs two validation steps: the first makes sure a PowerGenerator with the
 * row's name exists, inserting one if needed, and rewrites the name to its stored spelling. The
 * second fills an empty Remark from the same generator's row for the previous day. An update runs
 * only the generator step, and a delete checks nothing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions
{
    [Table("DailyPowerGenerationAndDistribution")]
    [Index(nameof(PowerGeneratorName), nameof(Date), IsUnique = true)]
    [Index(nameof(Status))]
    [Index(nameof(Date), IsUnique = false)]
    public class DailyPowerGenerationAndDistribution : IValidation, IPosgresEntitiy, ICombinedDailyReportSection
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "jsonb")]
        public string Extras { get; set; }

        /// <summary>
        /// Mapped to the xmin system column by UseXminAsConcurrencyToken, so saving a row that
        /// changed after it was read fails.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public DateTimeOffset Date { get; set; }

        [StringLength(100)]
        [Required(AllowEmptyStrings = false)]
        public string PowerGeneratorName { get; set; }

        [StringLength(20)]
        public string Status { get; set; }

        [StringLength(255)]
        public string Remark { get; set; }

        public CombinedDailyReport CombinedDailyReport { get; set; }

        public PowerGenerator PowerGenerator { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyPowerGenerationAndDistribution>()
                .UseXminAsConcurrencyToken();
        }

        public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            await CheckAndCreatePowerGeneratorAsync(unitOfWork);

            await ValidateDailyPowerGenerationAndDistributionDataAsync(unitOfWork);
        }

        public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object dbObject = default)
        {
            return CheckAndCreatePowerGeneratorAsync(unitOfWork);
        }

        /// <summary>
        /// Finds the generator by trimmed name, ignoring case, or adds a new one under the trimmed
        /// name, then takes on the stored spelling. The foreign key is on Name, so this keeps the
        /// daily row pointing at an existing principal.
        /// </summary>
        private async Task CheckAndCreatePowerGeneratorAsync(IUnitOfWork unitOfWork)
        {
            // Trim is called with no null check, so a null PowerGeneratorName throws here.
            // Example: stored "Gen A" and input " gen a " both become "GEN A", so they match.
            var powerGeneratorName = this.PowerGeneratorName.Trim().ToUpper();

            var foundPowerGenerator = await unitOfWork.GetGenericRepository<PowerGenerator>().Get()
                .Where(powerGenerator => powerGenerator.Name.ToUpper() == powerGeneratorName)
                .FirstOrDefaultAsync();

            // With no match, " New Gen " is added as "New Gen", and that instance supplies the
            // name.
            foundPowerGenerator ??= unitOfWork.GetGenericRepository<PowerGenerator>().Insert(new PowerGenerator()
            {
                Name = this.PowerGeneratorName.Trim(),
            });
            
            this.PowerGeneratorName = foundPowerGenerator.Name;
        }

        private async Task ValidateDailyPowerGenerationAndDistributionDataAsync(IUnitOfWork unitOfWork)
        {
            // An existing Remark is kept, and only a null or empty one is looked up.
            if (string.IsNullOrEmpty(Remark))
            {
                var genGeneratorName = this.PowerGeneratorName.Trim().ToUpper();

                ///retrieve remark value from yesterday data if current remark is null
                var yesterdayPowerGenerationData = await unitOfWork.GetGenericRepository<DailyPowerGenerationAndDistribution>()
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.PowerGeneratorName.ToUpper() == genGeneratorName)
                    .Where(x => x.Date == Date.AddDays(-1))
                    .FirstOrDefaultAsync();

                Remark = !string.IsNullOrEmpty(Remark) ? Remark : yesterdayPowerGenerationData?.Remark;
            }
        }
    }
}

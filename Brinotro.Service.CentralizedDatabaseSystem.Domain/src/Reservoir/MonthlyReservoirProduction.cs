/*
 * Maps one row of monthly production figures for a reservoir zone: contribution shares, monthly
 * volumes and ratios, and cumulative totals. Before a create or update is saved, the validation
 * hooks resolve ReservoirName to a ProductionZone, inserting a new zone when none matches, and
 * rewrite the name to that zone's spelling. The handler fills in the contribution shares across
 * all rows that share the same Date.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir
{
    [Table("MonthlyReservoirProduction")]
    [Index(nameof(ReservoirName), nameof(Date), IsUnique = true)]
    [Index(nameof(Date), IsUnique = false)]
    public class MonthlyReservoirProduction : MonthlyBase, IValidation
    {
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }


        [Column(TypeName = "jsonb")]
        public string? Extras { get; set; }


        [StringLength(100)]
        [Required(AllowEmptyStrings = false)]

        public string ReservoirName { get; set; }


        /// <summary>
        /// Stored as a numeric with two decimals and at most three integer digits, so values up to
        /// 999.99; shares set by the handler stay within 0 to 100.
        /// </summary>
        [Precision(5, 2)]
        public decimal? ContributionGasPercentage { get; set; }



        [Precision(5, 2)]
        public decimal? ContributionCondensatePercentage { get; set; }


        /// <summary>
        /// Holds up to ten integer digits with two decimals; the cumulative columns below allow
        /// thirteen integer digits.
        /// </summary>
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

        [Precision(15, 2)]
        public decimal? CumulativeProductionGas { get; set; }

        [Precision(15, 2)]
        public decimal? CumulativeProductionCondensate { get; set; }

        [Precision(15, 2)]
        public decimal? CumulativeProductionWater { get; set; }




        /// <summary>
        /// Joined through ReservoirName to ProductionZone.Name, as configured in ProductionZone's
        /// model setup.
        /// </summary>
        public ProductionZone? ProductionZone { get; set; }

        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// Kept separate from Date; the handler groups rows by Date, not by this value.
        /// </summary>
        public DateTimeOffset Month { get; set; }

        public PEReport PEReport { get; set; }


        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<MonthlyReservoirProduction>()
               .UseXminAsConcurrencyToken();

        }
        /// <summary>
        /// Create and update both resolve the zone, so an edited ReservoirName is normalised again.
        /// </summary>
        public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            await CheckAndCreateProductionZoneAsync(unitOfWork);

        }
        public async Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {

            await Task.CompletedTask;

        }
        public async Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object? dbObject = null)
        {
            await CheckAndCreateProductionZoneAsync(unitOfWork);

        }


        /// <summary>
        /// Matches zones case-insensitively after trimming. If none matches, a zone is created
        /// under the name as entered, trimmed. Either way ReservoirName then takes the
        /// stored zone's spelling, so " b " becomes "B" when the seeded zone exists.
        /// </summary>
        private async Task CheckAndCreateProductionZoneAsync(IUnitOfWork unitOfWork)
        {

            // Both sides of the comparison are upper-cased, so an input of "p1A" finds the seeded
            // "P1a".
            var productionZoneName = ReservoirName.Trim().ToUpper();
            var productionZoneFounded = await unitOfWork.GetGenericRepository<ProductionZone>()
                .Get().Where(x => x.Name.ToUpper() == productionZoneName)
                .FirstOrDefaultAsync();

            if (productionZoneFounded is null)
            {
                // The returned zone is used directly, so its Name, which is the trimmed input,
                // feeds the assignment below.
                productionZoneFounded = unitOfWork.GetGenericRepository<ProductionZone>().Insert(new ProductionZone
                {
                    Name = ReservoirName.Trim(),
                });

            }
            // The foreign key must equal a zone Name exactly, and this assignment makes sure it
            // does.
            ReservoirName = productionZoneFounded.Name;

        }
    }
}

/*
 * Maps one row of monthly totals per well, production zone name and Date: split ratios, monthly
 * volumes and ratios, and cumulative totals. Before a create or update is saved, the validation
 * hooks resolve WellName to a Well, inserting one when none matches, and rewrite WellName to the
 * stored spelling. ProductionZoneName is stored as given; nothing here trims it or checks it
 * against zones.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Microsoft.EntityFrameworkCore;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir
{
    [Table("TotalCumulativeMonthlyReservoir")]

    [Index(nameof(WellName), nameof(ProductionZoneName), nameof(Date), IsUnique = true)]
    [Index(nameof(Date), IsUnique = false)]
    public class TotalCumulativeMonthlyReservoir : MonthlyBase, IValidation
    {


        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "jsonb")]
        public string? Extras { get; set; }


        [StringLength(100)]
        [Required(AllowEmptyStrings = false)]
        public string WellName { get; set; }


        /// <summary>
        /// Required, non-empty and limited to 100 characters; the value is kept as entered.
        /// </summary>
        [StringLength(100)]
        [Required(AllowEmptyStrings = false)]
        public string ProductionZoneName { get; set; }


        /// <summary>
        /// Two decimals with at most three integer digits, so values up to 999.99.
        /// </summary>
        [Precision(5, 2)]
        public decimal? TotalSplitRatioGasPercentage { get; set; }



        [Precision(5, 2)]
        public decimal? TotalSplitRatioCondensatePercentage { get; set; }


        /// <summary>
        /// Holds up to ten integer digits with two decimals; the cumulative columns below allow
        /// thirteen integer digits.
        /// </summary>
        [Precision(12, 2)]
        public decimal? TotalMonthlyProductionGas { get; set; }


        [Precision(12, 2)]
        public decimal? TotalMonthlyProductionCondensate { get; set; }


        [Precision(12, 2)]
        public decimal? TotalMonthlyProductionWater { get; set; }


        [Precision(12, 2)]
        public decimal? TotalMonthlyProductionCGR { get; set; }


        [Precision(12, 2)]
        public decimal? TotalMonthlyProductionWGR { get; set; }


        [Precision(5, 2)]
        public decimal? TotalMonthlyProductionWaterCut { get; set; }

        [Precision(15, 2)]
        public decimal? TotalCumulativeProductionGas { get; set; }

        [Precision(15, 2)]
        public decimal? TotalCumulativeProductionCondensate { get; set; }

        [Precision(15, 2)]
        public decimal? TotalCumulativeProductionWater { get; set; }




        /// <summary>
        /// Joined by WellName to Well.Name, as configured in Well's model setup, and deleted
        /// together with that well.
        /// </summary>
        public Well? Well { get; set; }

        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// Kept separate from the Date used in the unique index.
        /// </summary>
        public DateTimeOffset Month { get; set; }

        public PEReport PEReport { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<TotalCumulativeMonthlyReservoir>()
               .UseXminAsConcurrencyToken();

        }
        /// <summary>
        /// Create and update share the same lookup, so an edited WellName is resolved again.
        /// </summary>
        public async Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            await CheckAndCreateWellAsync(unitOfWork);

        }
        /// <summary>
        /// Deletion needs no check, so this completes at once.
        /// </summary>
        public async Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {

            await Task.CompletedTask;

        }
        public async Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object? dbObject = null)
        {
            await CheckAndCreateWellAsync(unitOfWork);

        }


        /// <summary>
        /// Case-insensitive lookup on the trimmed name. A new well takes the trimmed WellName in its
        /// given casing. Afterwards WellName takes the stored casing, so "hl1" maps to the seeded "HL1".
        /// </summary>
        private async Task CheckAndCreateWellAsync(IUnitOfWork unitOfWork)
        {

            var wellName = WellName.Trim().ToUpper();
            var wellFounded = await unitOfWork.GetGenericRepository<Well>()
                .Get().Where(x => x.Name.ToUpper() == wellName)
                .FirstOrDefaultAsync();

            if (wellFounded is null)
            {
                // Insert's return value becomes the match, so the assignment below runs the same
                // way for new and existing wells.
                wellFounded = unitOfWork.GetGenericRepository<Well>().Insert(new Well
                {
                    Name = WellName.Trim(),
                });

            }
            // WellName must equal a Well.Name exactly to satisfy the foreign key to Well.
            WellName = wellFounded.Name;

        }


    }
    
}

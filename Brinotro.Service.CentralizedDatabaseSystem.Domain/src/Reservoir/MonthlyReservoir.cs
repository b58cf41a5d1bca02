/*
 * Holds one well's monthly production figures for one production zone and date, stored as a
 * PostgreSQL row with optimistic concurrency on xmin. Before a create or update is saved,
 * validation resolves WellName and then ProductionZoneName against existing Well and
 * ProductionZone rows by a trimmed, case-insensitive match. It inserts either one when none
 * matches and rewrites each name to the stored spelling. Deletes pass with no checks.
 * MonthlyReservoirHandler later sums these rows per zone and date.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.Validations;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir
{
    /// <summary>
    /// The unique index allows at most one row per well, zone and date; the Date index serves
    /// lookups by month alone, such as the handler's per-date sums.
    /// </summary>
    [Table("MonthlyReservoir")]
    [Index(nameof(WellName), nameof(ProductionZoneName), nameof(Date), IsUnique = true)]
    [Index(nameof(Date))]
    public class MonthlyReservoir : MonthlyData.MonthlyBase, IValidation
    {
        [Key][DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        [Column(TypeName = "jsonb")]
        public string? Extras { get; set; }

        [Required(AllowEmptyStrings = false)]
        [StringLength(100)]
        public string WellName { get; set; }

        [Required(AllowEmptyStrings = false)]
        [StringLength(100)]
        public string ProductionZoneName { get; set; }

        /// <summary>
        /// Precision 5,2 holds values up to 999.99, enough for a 0–100 percentage; the 12,2 and
        /// 15,2 fields below allow 10 and 13 digits before the decimal point.
        /// </summary>
        [Precision(5, 2)]
        public decimal? SplitRatioGasPercentage { get; set; }

        [Precision(5, 2)]
        public decimal? SplitRatioCondensatePercentage { get; set; }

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

        public ProductionZone ProductionZone { get; set; }

        public Well Well { get; set; }

        /// <summary>
        /// Maps to PostgreSQL's xmin system column; with UseXminAsConcurrencyToken below, a save
        /// carrying a stale xmin fails instead of overwriting a newer row.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }
        public DateTimeOffset Month { get; set; }
        public PEReports.PEReport PEReport { get; set; }

        /// <summary>
        /// Called during model creation to customize entity mappings.
        /// </summary>
        /// <param name="modelBuilder">The model builder used for configuring entities.</param>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<MonthlyReservoir>()
                .UseXminAsConcurrencyToken();
        }

        /// <summary>
        /// The well is resolved before the zone, and each step may queue an insert through the unit
        /// of work's repository.
        /// </summary>
        public async Task ValidateCreateAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork)
        {
            await CheckAndCreateWellAsync(unitOfWork);
            await CheckAndCreateProductionZoneAsync(unitOfWork);
        }

        public Task ValidateDeleteAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork) => Task.CompletedTask;

        public async Task ValidateUpdateAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork, object? dbObject = null)
        {
            await CheckAndCreateWellAsync(unitOfWork);
            await CheckAndCreateProductionZoneAsync(unitOfWork);
        }

        private async Task CheckAndCreateWellAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork)
        {
            // Example: input " w-01 " becomes "W-01" and matches a stored well named "w-01" or
            // "W-01", since both sides are upper-cased.
            string wellName = WellName.Trim().ToUpper();
            var well = await unitOfWork.GetGenericRepository<Well>()
                .Get().Where(x => x.Name.ToUpper() == wellName)
                .FirstOrDefaultAsync();
            if (well is null)
            {
                // A new well is inserted with the name trimmed and in its original
                // case.
                well = unitOfWork.GetGenericRepository<Well>().Insert(new Well()
                {
                    Name = WellName.Trim(),
                });
            }
            // Replacing the input with the stored name makes rows typed as "w-01" and "W-01" carry
            // the same WellName, so the unique index sees them as one well.
            WellName = well.Name;
        }

        private async Task CheckAndCreateProductionZoneAsync(Core.Domain.UnitOfWorks.IUnitOfWork unitOfWork)
        {
            // Same case-insensitive, trimmed lookup as for wells; the zone is inserted with the
            // name trimmed.
            string productionZoneName = ProductionZoneName.Trim().ToUpper();
            var productionZone = await unitOfWork.GetGenericRepository<ProductionZone>()
                .Get().Where(x => x.Name.ToUpper() == productionZoneName)
                .FirstOrDefaultAsync();
            if (productionZone is null)
            {
                productionZone = unitOfWork.GetGenericRepository<ProductionZone>().Insert(new ProductionZone()
                {
                    Name = ProductionZoneName.Trim(),
                });
            }
            ProductionZoneName = productionZone.Name;
        }
    }
}

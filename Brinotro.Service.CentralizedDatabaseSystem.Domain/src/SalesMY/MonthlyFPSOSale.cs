/*
 * Entity for one month of FPSO gas sales, mapped to a table of the same name. A unique index on
 * Date means each date holds at most one row. It carries the month's gas stream volume, energy and
 * C5+ amounts plus a derived heating value, each stored as a decimal with two places. The
 * PostgreSQL xmin system column provides optimistic concurrency.
 */
using Microsoft.EntityFrameworkCore;
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY
{
    [Table(nameof(MonthlyFPSOSale))]
    [Microsoft.EntityFrameworkCore.Index(nameof(Date), IsUnique = true)]
    public class MonthlyFPSOSale : MonthlyBase, IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "jsonb")]
        public string? Extras { get; set; }

        /// <summary>
        /// xmin changes on every row write, so an update carrying a stale value fails instead of
        /// overwriting another change.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public int? Day { get; set; }

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? GasStreamC1_C4_MMscf { get; set; }  // from DailyFPSOGasSale.GasStreamC1_C4_MMscf

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? GasStreamC1_C4_MMBtu { get; set; }  // from DailyFPSOGasSale.GasStreamC1_C4_MMBtu

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? GasStreamGHV { get; set; } // GasStreamC1_C4_MMBtu/GasStreamC1_C4_MMscf

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? GasStreamC5Plus { get; set; }  // from DailyFPSOGasSale.GasStreamC5Plus

        public DateTimeOffset Month { get; set; }

        //Must follow *Navigation type
        public PEReport PEReport { get; set; } = null!;

        /// <summary>
        /// Registers xmin as the concurrency token through the Npgsql model builder extension.
        /// </summary>
        public static void OnModelCreating(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<MonthlyFPSOSale>().UseXminAsConcurrencyToken();
        }
    }
}

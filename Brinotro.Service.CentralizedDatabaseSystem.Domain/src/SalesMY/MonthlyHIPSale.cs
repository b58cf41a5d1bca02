/*
 * Entity for one month of HIP sales, filled by the daily HIP sale handler, which looks the row up
 * by Date and rewrites every aggregate from that month's daily rows. It holds gas and condensate
 * stream volumes, energy and C5+ amounts, a heating value per stream, and totals across both
 * streams. Each amount is stored as a decimal with 12 digits, 2 of them after the point. The
 * unique Date index limits the table to one row per month date, and xmin guards concurrent
 * updates.
 */
using Microsoft.EntityFrameworkCore;
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY
{
    /// <summary>
    /// The table name is given as a literal, so the mapped table is MontlyHIPSale whatever the
    /// class is called. Queries and migrations must use that exact spelling.
    /// </summary>
    [Table("MontlyHIPSale")]
    [Microsoft.EntityFrameworkCore.Index(nameof(Date), IsUnique = true)]
    public class MonthlyHIPSale : MonthlyBase, IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "jsonb")]
        public string? Extras { get; set; }

        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// Number of daily rows that fed the sums, not the number of calendar days in the month.
        /// </summary>
        public int? Day { get; set; }

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? GasStreamC1_C4_MMscf { get; set; }  // from DailyHIPSale.GasStreamC1_C4_MMscf

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? GasStreamC1_C4_MMBtu { get; set; }  // from DailyHIPSale.GasStreamC1_C4_MMBtu

        /// <summary>
        /// The quotient is held to two decimal places in the column, whatever precision the
        /// division produced.
        /// </summary>
        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? GasStreamGHV { get; set; } // GasStreamC1_C4_MMBtu/GasStreamC1_C4_MMscf

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? GasStreamC5Plus { get; set; }  // from DailyHIPSale.GasStreamC5Plus

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? CondensateStreamC1_C4_MMscf { get; set; } // from DailyHIPSale.CondensateStreamC1_C4_MMscf

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? CondensateStreamC1_C4_MMBtu { get; set; }   // from DailyHIPSale.CondensateStreamC1_C4_MMBtu

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? CondensateStreamGHV { get; set; } // CondensateStreamC1_C4_MMBtu/CondensateStreamC1_C4_MMscf

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? CondensateStreamC5Plus { get; set; } // from DailyHIPSale.CondensateStreamC5Plus

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? TotalNetProductionC1_C4_MMscf { get; set; } // GasStreamC1_C4_MMscf + CondensateStreamC1_C4_MMscf

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? TotalNetProductionC1_C4_MMBtu { get; set; } // GasStreamC1_C4_MMBtu + CondensateStreamC1_C4_MMBtu

        [Microsoft.EntityFrameworkCore.Precision(12, 2)]
        public decimal? TotalNetProductionC5Plus { get; set; } // GasStreamC5Plus + CondensateStreamC5Plus


        /// <summary>
        /// Set equal to Date when the handler creates the row.
        /// </summary>
        public DateTimeOffset Month { get; set; }

        //Must follow *Navigation type
        public PEReport PEReport { get; set; } = null!;

        /// <summary>
        /// Makes xmin the concurrency token, so two writers recomputing the same month cannot
        /// silently overwrite each other; the later save fails instead.
        /// </summary>
        public static void OnModelCreating(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<MonthlyHIPSale>().UseXminAsConcurrencyToken();
        }
    }
}

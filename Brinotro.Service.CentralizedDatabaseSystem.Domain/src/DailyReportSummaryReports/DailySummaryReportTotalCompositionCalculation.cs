/*
 * Maps one PostgreSQL row per calendar date as an EF Core entity. The C1C4 group is stored in five
 * units (Tonne, GJ, MMBtu, kSm3, MMscf) and the C5Plus group in three (Tonne, kSm3, Stb). Each
 * unit has a 4601, 4602 and Station column. Rows also carry an optional workspace file id, and
 * like the sibling entities they have an identity Id, a unique Date, and an xmin concurrency
 * token.
 */
using Brinotro.Core.Domain.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports
{
    /// <summary>
    /// The unique index on Date gives each day at most one row, so a second insert for the same
    /// date fails on save.
    /// </summary>
    [Table("DailySummaryReportTotalCompositionCalculation")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailySummaryReportTotalCompositionCalculation : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Nullable, so a row can exist without a file id. This class declares no navigation
        /// property or foreign-key attribute for it.
        /// </summary>
        public Guid? DailyReportSummaryReportWorkspaceFileId { get; set; }

        #region C1C4
        /// <summary>
        /// Each unit has its own column, and nothing here converts between units or checks that
        /// they agree, so changing C1C4_Tonne leaves C1C4_GJ untouched.
        /// </summary>
        public decimal? C1C4_Tonne_4601 { get; set; }
        public decimal? C1C4_Tonne_4602 { get; set; }
        public decimal? C1C4_Tonne_Station { get; set; }
        public decimal? C1C4_GJ_4601 { get; set; }
        public decimal? C1C4_GJ_4602 { get; set; }
        public decimal? C1C4_GJ_Station { get; set; }
        public decimal? C1C4_MMBtu_4601 { get; set; }
        public decimal? C1C4_MMBtu_4602 { get; set; }
        public decimal? C1C4_MMBtu_Station { get; set; }
        public decimal? C1C4_kSm3_4601 { get; set; }
        public decimal? C1C4_kSm3_4602 { get; set; }
        public decimal? C1C4_kSm3_Station { get; set; }
        public decimal? C1C4_MMscf_4601 { get; set; }
        public decimal? C1C4_MMscf_4602 { get; set; }
        public decimal? C1C4_MMscf_Station { get; set; }
        #endregion

        #region C5Plus
        /// <summary>
        /// C5Plus has fewer units than C1C4, with no GJ, MMBtu or MMscf columns but an extra Stb
        /// set.
        /// </summary>
        public decimal? C5Plus_Tonne_4601 { get; set; }
        public decimal? C5Plus_Tonne_4602 { get; set; }
        public decimal? C5Plus_Tonne_Station { get; set; }
        public decimal? C5Plus_kSm3_4601 { get; set; }
        public decimal? C5Plus_kSm3_4602 { get; set; }
        public decimal? C5Plus_kSm3_Station { get; set; }
        public decimal? C5Plus_Stb_4601 { get; set; }
        public decimal? C5Plus_Stb_4602 { get; set; }
        public decimal? C5Plus_Stb_Station { get; set; }
        #endregion

        /// <summary>
        /// xmin is the PostgreSQL row version. A save based on a stale copy throws
        /// DbUpdateConcurrencyException.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// The context's OnModelCreating has to call this method, or xmin is not configured as the
        /// token.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailySummaryReportTotalCompositionCalculation>()
                .UseXminAsConcurrencyToken();
        }
    }
}

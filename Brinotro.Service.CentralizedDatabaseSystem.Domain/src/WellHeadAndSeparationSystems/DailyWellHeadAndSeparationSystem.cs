/*
 * Stores one row per report date of well head and separation readings; the unique index on Date
 * allows at most one row per date. Numeric readings carry Uniformance attributes, their results
 * are kept in a jsonb collection, and Extras holds free-form jsonb. On create, validation reads
 * the row dated exactly one day earlier and copies its S0400 pressure-drop value if this row has
 * none. Delete and update validation do nothing. The xmin column is the PostgreSQL row version
 * used for optimistic concurrency.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems
{
    /// <summary>
    /// داده‌های روزانه سیستم سر چاه و جداکننده
    /// </summary>
    [Table("DailyWellHeadAndSeparationSystem")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailyWellHeadAndSeparationSystem : IValidation, IUniformanceValidation, ICombinedDailyReportSection
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        [Column(TypeName = "jsonb")]
        public string Extras { get; set; }

        /// <summary>
        /// گزارش روزانه
        /// </summary>
        public System.DateTimeOffset Date { get; set; }

        /// <summary>
        /// فشار ورودی به سیستم بازچرخانی Y2000 کیلوگرم بر سانتی متر مربع
        /// </summary>
        [Uniformance(15, "Average", true, new string[] { "PY2015A" })]
        [Precision(3, 1)]
        public decimal? StationRecyclePV2015 { get; set; }
        /// <summary>
        /// [StationRecyclePV2015] کنترل حدود فشار ورودی به سیستم بازچرخانی Y2000
        /// </summary>
        public string StationRecyclePV2015Control { get; set; }

        /// <summary>
        /// فشار جداکننده تولید v2010 بار
        /// </summary>
        [Uniformance(5, "Average", true, new string[] { "PC2013" })]
        [Precision(3, 1)]
        public decimal? ProductionSeparatorV2010PV { get; set; }

        /// <summary>
        /// فشار جداکننده آزمایش v2000 بار
        /// </summary>
        [Uniformance(5, "Average", true, new string[] { "PC2004" })]
        [Precision(3, 1)]
        public decimal? TestSeparatorV2000PV { get; set; }

        /// <summary>
        /// رنگ بولت سپراتور مایع-مایع V-2020
        /// </summary>
        public string SayBoltColour { get; set; }

        /// <summary>
        /// وضعیت فیلتر ماسه‌ای S0400
        /// </summary>
        public string SandFilterS0400Status { get; set; }

        /// <summary>
        /// افت فشار فیلتر ماسه‌ای S0400بار
        /// </summary>
        [Uniformance(10, "Average", true, new string[] { "PDIA-0400" })]
        public decimal? S0400 { get; set; }

        /// <summary>
        /// Bound to PostgreSQL's xmin system column by UseXminAsConcurrencyToken below, so saving
        /// fails with a concurrency error if the row changed after it was read.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }
        public CombinedDailyReport CombinedDailyReport { get; set; }

        /// <summary>
        /// This attribute applies to UniformanceResults despite the blank line, so the collection
        /// is given a jsonb column of this table.
        /// </summary>
        [Column(TypeName = "jsonb")]

        public ICollection<UniformanceResult> UniformanceResults { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyWellHeadAndSeparationSystem>()
                .UseXminAsConcurrencyToken();
        }

        /// <summary>
        /// Only creation triggers the carry-forward of S0400; updates keep whatever value the
        /// caller sends, including null.
        /// </summary>
        public Task ValidateCreateAsync(IUnitOfWork unitOfWork)
        {
            return GetPreviousDayDataAsync(unitOfWork);
        }

        public Task ValidateDeleteAsync(IUnitOfWork unitOfWork)
        {
            return Task.CompletedTask;
        }

        public Task ValidateUpdateAsync(IUnitOfWork unitOfWork, dynamic dbObject = null)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// This method returns no data; its only effect is filling in S0400 on this instance.
        /// </summary>
        private async Task GetPreviousDayDataAsync(IUnitOfWork unitOfWork)
        {
            // Matches the exact timestamp one day back: a row dated at midnight finds only a row
            // dated at midnight the day before, not one with another time or offset. The unique
            // Date index means at most one row can match. AsNoTracking keeps that row out of
            // change tracking because it is only read.
            var previousDayData = await unitOfWork.GetGenericRepository<DailyWellHeadAndSeparationSystem>()
                .Get()
                .AsNoTracking()
                .Where(x => x.Date == this.Date.AddDays(-1))
                .FirstOrDefaultAsync();

            // The previous day's reading is carried forward only when none was supplied; if no
            // previous row exists, S0400 stays null. No other reading is carried.
            if (this.S0400 == null)
                this.S0400 = previousDayData?.S0400;
        }
    }
}
